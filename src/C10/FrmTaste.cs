/*
 * Shows and edits taste records through the shared FrmData grid form.
 */
namespace C10
{
    /// <summary>Taste Data (the plain data form over Data_Taste).</summary>
    public class FrmTaste : FrmData
    {
        /// <summary>
        /// Builds a Data_Taste from the ID, parsed as an int, and the taste text.
        /// </summary>
        public FrmTaste()
            : base(SysConfig.Language == 1 ? "口味资料" : "Taste Data", new[] { "ID", "Taste" },
                   () => new Data_Taste().Load(),
                   v => new Data_Taste().Add(new Data_Taste { ID = int.Parse(v[0]), TasteName = v[1] }),
                   id => new Data_Taste().Delete(id))
        {
        }
    }
}
