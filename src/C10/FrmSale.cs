/*
 * Shows and edits salesperson records through the shared FrmData grid form.
 */
namespace C10
{
    /// <summary>Salesperson Data (the plain data form over Data_Sale).</summary>
    public class FrmSale : FrmData
    {
        /// <summary>
        /// The ID must parse as an int; the name passes through as text.
        /// </summary>
        public FrmSale()
            : base(SysConfig.Language == 1 ? "营业员资料" : "Salesperson Data", new[] { "ID", "Name" },
                   () => new Data_Sale().Load(),
                   v => new Data_Sale().Add(int.Parse(v[0]), v[1]),
                   id => new Data_Sale().Delete(id))
        {
        }
    }
}
