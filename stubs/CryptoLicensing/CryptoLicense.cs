// Stand-in for LogicNP.CryptoLicensing (the licence check), which can't be had here.
// It can verify no licence: Status is never Valid, whatever LicenseCode holds. The licence
// user data is empty unless a test sets UserData.
using System;
using System.Collections;

namespace LogicNP.CryptoLicensing
{
    public enum LicenseStatus
    {
        NotValidated,
        Valid,
        InvalidSignature
    }

    public class CryptoLicense
    {
        /// <summary>The public key that a real check would use; unused here.</summary>
        public string ValidationKey { get; set; }

        public string LicenseCode { get; set; }

        /// <summary>"key=value" pairs joined by the separator given to ParseUserData.</summary>
        public string UserData { get; set; } = "";

        /// <summary>No signature can be checked, so no code is ever Valid.</summary>
        public LicenseStatus Status
        {
            get { return string.IsNullOrEmpty(LicenseCode) ? LicenseStatus.NotValidated : LicenseStatus.InvalidSignature; }
        }

        public bool IsEvaluationLicense() { return false; }

        public bool IsEvaluationExpired() { return false; }

        public Hashtable ParseUserData(string separator)
        {
            Hashtable tabela = new Hashtable();
            foreach (string par in (UserData ?? "").Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = par.IndexOf('=');
                if (i > 0) tabela[par.Substring(0, i)] = par.Substring(i + 1);
            }
            return tabela;
        }
    }
}
