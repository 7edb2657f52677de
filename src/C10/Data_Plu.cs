using System;
using System.Collections.Generic;
using System.Data;

namespace C10
{
    /// <summary>A PLU in data_Plu, with the columns of data_Shortcut in the same order.</summary>
    public class Data_Plu : Data_Table
    {
        public Data_Plu() : base("data_Plu", "PluID", "PluName", "PluPrice", "OwnerDep", "BarCode", "VipPrice", "Store", "SafeStore", "CostPrice")
        {
        }

        /// <summary>
        /// The nine values of a PLU row (typed as a form or a spreadsheet gives them) in the
        /// column order; a value that is no number where one is needed throws FormatException.
        /// </summary>
        public static object[] Values(IList<object> v)
        {
            return new object[]
            {
                Convert.ToInt32(v[0]), Convert.ToString(v[1]), Convert.ToDouble(v[2]), Convert.ToInt32(v[3]),
                Convert.ToString(v[4]), Convert.ToDouble(v[5]), Convert.ToSingle(v[6]), Convert.ToSingle(v[7]),
                Convert.ToDouble(v[8])
            };
        }

        /// <summary>PLUs whose number or barcode is the text, or whose name holds it.</summary>
        public DataSet Search(string aText)
        {
            int id;
            if (!int.TryParse(aText, out id))
                id = -1;
            return Find("[PluID] = ? OR [PluName] LIKE ? OR [BarCode] = ?", id, "%" + aText + "%", aText);
        }

        /// <summary>The PLUs of one department.</summary>
        public DataSet SearchByDep(int aDep)
        {
            return Find("[OwnerDep] = ?", aDep);
        }
    }
}
