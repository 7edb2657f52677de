using System;
using System.ComponentModel;

namespace C10
{
    /// <summary>
    /// The licence provider that FrmLogin names. No licence exists for this program, so it grants
    /// none: LicenseManager.Validate then throws, as FrmLogin expects.
    /// </summary>
    public class MyLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
