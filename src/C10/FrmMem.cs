namespace C10
{
    /// <summary>Member Data (the plain data form over Data_Mem).</summary>
    public class FrmMem : FrmData
    {
        public FrmMem()
            : base(SysConfig.Language == 1 ? "会员资料" : "Member Data", new[] { "ID", "Name", "Card Code", "Points", "Deposit" },
                   () => new Data_Mem().Load(),
                   v => Save(new Data_Mem { ID = int.Parse(v[0]), Name = v[1], VipCode = v[2], Points = int.Parse(v[3]), Deposit = double.Parse(v[4]) }),
                   id => new Data_Mem().Delete(id))
        {
        }

        /// <summary>Updates a member that is stored already and adds a new one.</summary>
        private static bool Save(Data_Mem item)
        {
            return item.CheckExist(item.ID) ? item.Update(item) : item.Add(item);
        }
    }
}
