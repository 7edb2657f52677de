/*
 * Shows and edits discount rates through the shared FrmData grid form.
 */
namespace C10
{
    /// <summary>Discount Rate (the plain data form over Data_Disc).</summary>
    public class FrmDisc : FrmData
    {
        /// <summary>
        /// The ID must parse as an int and the rate as a double.
        /// </summary>
        public FrmDisc()
            : base(SysConfig.Language == 1 ? "折扣率" : "Discount Rate", new[] { "ID", "Rate (%)" },
                   () => new Data_Disc().Load(),
                   v => new Data_Disc().Add(int.Parse(v[0]), double.Parse(v[1])),
                   id => new Data_Disc().Delete(id))
        {
        }
    }
}
