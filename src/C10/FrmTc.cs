namespace C10
{
    /// <summary>Set Meal Data (the plain data form over Data_Tc).</summary>
    public class FrmTc : FrmData
    {
        public FrmTc()
            : base(SysConfig.Language == 1 ? "套餐资料" : "Set Meal Data", new[] { "ID", "Name", "Price" },
                   () => new Data_Tc().Load(),
                   v => new Data_Tc().Add(int.Parse(v[0]), v[1], double.Parse(v[2])),
                   id => new Data_Tc().Delete(id))
        {
        }
    }
}
