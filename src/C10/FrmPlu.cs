/*
 * Shows and edits PLU records through the shared FrmData grid form.
 */
namespace C10
{
    /// <summary>PLU Data (the plain data form over Data_Plu).</summary>
    public class FrmPlu : FrmData
    {
        /// <summary>
        /// The nine headers follow the order Data_Plu.Values takes, which is also the order
        /// FrmShortcut.Save reads.
        /// </summary>
        public FrmPlu()
            : base(SysConfig.Language == 1 ? "单品资料" : "PLU Data", new[] { "PLU No.", "Name", "Price", "Department", "Barcode", "VIP Price", "Store", "Safe Store", "Cost Price" },
                   () => new Data_Plu().Load(),
                   v => new Data_Plu().Add(Data_Plu.Values(v)),
                   id => new Data_Plu().Delete(id))
        {
        }
    }
}
