/*
 * Edits shortcut PLUs through the FrmData grid and supplies the Save routine that this form and
 * the Excel import share.
 */
namespace C10
{
    /// <summary>Shortcut PLU Data (the plain data form over Data_Shortcut).</summary>
    public class FrmShortcut : FrmData
    {
        public FrmShortcut()
            : base(SysConfig.Language == 1 ? "快捷单品" : "Shortcut PLU Data", new[] { "PLU No.", "Name", "Price", "Department", "Barcode", "VIP Price", "Store", "Safe Store", "Cost Price" },
                   () => new Data_Shortcut().Load(),
                   v => Save(Data_Plu.Values(v)),
                   id => new Data_Shortcut().Delete(id))
        {
        }

        /// <summary>Stores the shortcut PLU given by the nine values of Data_Plu.Values.</summary>
        internal static bool Save(object[] values)
        {
            // Each cast unboxes, so element types must match exactly: int at 0 and 3, string at 1
            // and 4, double at 2, 5 and 8, float at 6 and 7. Any other boxed type throws
            // InvalidCastException.
            Data_Shortcut item = new Data_Shortcut();
            item.PluID = (int)values[0];
            item.Name = (string)values[1];
            item.Price = (double)values[2];
            item.OwnerDep = (int)values[3];
            item.BarCode = (string)values[4];
            item.VipPrice = (double)values[5];
            item.Store = (float)values[6];
            item.SafeStore = (float)values[7];
            item.CostPrice = (double)values[8];
            return item.Add(item);
        }
    }
}
