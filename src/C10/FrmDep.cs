/*
 * Wires the shared data form to department rows, each delegate creating its own Data_Dep.
 */
namespace C10
{
    /// <summary>Department Data (the plain data form over Data_Dep).</summary>
    public class FrmDep : FrmData
    {
        /// <summary>
        /// A non-numeric ID makes int.Parse throw, which FrmData catches, showing its message and
        /// saving nothing.
        /// </summary>
        public FrmDep()
            : base(SysConfig.Language == 1 ? "部类资料" : "Department Data", new[] { "ID", "Name" },
                   () => new Data_Dep().Load(),
                   v => new Data_Dep().Add(int.Parse(v[0]), v[1]),
                   id => new Data_Dep().Delete(id))
        {
        }
    }
}
