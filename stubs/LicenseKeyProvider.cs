// Stand-in for the vendor's licence-key check, whose key scheme this source does not hold: it always refuses.
namespace cp {
    using System;
    using System.ComponentModel;

    internal class LicenseKeyProvider : LicenseProvider {

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
            if (allowExceptions) {
                throw new LicenseException(type);
            }
            return null;
        }
    }
}
