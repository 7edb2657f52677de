namespace C10
{
    /// <summary>Receipt Header Data (the plain data form over Data_Title).</summary>
    public class FrmTitle : FrmData
    {
        public FrmTitle()
            : base(SysConfig.Language == 1 ? "票据头资料" : "Receipt Header Data", new[] { "Line", "Text" },
                   () => new Data_Title().Load(),
                   v => new Data_Title().Add(int.Parse(v[0]), v[1]),
                   id => new Data_Title().Delete(id))
        {
        }
    }
}
