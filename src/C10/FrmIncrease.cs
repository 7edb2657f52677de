/*
 * Shows and edits markup rates through the shared FrmData grid form.
 */
namespace C10
{
    /// <summary>Markup Rate (the plain data form over Data_Increase).</summary>
    public class FrmIncrease : FrmData
    {
        /// <summary>
        /// The ID must parse as an int and the rate as a double.
        /// </summary>
        public FrmIncrease()
            : base(SysConfig.Language == 1 ? "加成率" : "Markup Rate", new[] { "ID", "Rate (%)" },
                   () => new Data_Increase().Load(),
                   v => new Data_Increase().Add(int.Parse(v[0]), double.Parse(v[1])),
                   id => new Data_Increase().Delete(id))
        {
        }
    }
}
