/*
 * Shows and edits cashier records through the shared FrmData grid form.
 */
namespace C10
{
    /// <summary>Cashier Data (the plain data form over Data_Clerk).</summary>
    public class FrmClerk : FrmData
    {
        /// <summary>
        /// The ID cell must parse as an int; name and password pass through as text.
        /// </summary>
        public FrmClerk()
            : base(SysConfig.Language == 1 ? "收款员资料" : "Cashier Data", new[] { "ID", "Name", "Password" },
                   () => new Data_Clerk().Load(),
                   v => new Data_Clerk().Add(int.Parse(v[0]), v[1], v[2]),
                   id => new Data_Clerk().Delete(id))
        {
        }
    }
}
