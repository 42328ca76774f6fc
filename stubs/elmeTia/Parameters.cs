// Stand-in for the maker's framework elmeTia: program parameters kept in a plain text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using elmeTia.Utilities.Parameter.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.Parameter.Utilities
{
    /// <summary>
    /// Zakres wartości domyślnej parametru.
    /// </summary>
    public enum E_DefaultValueType
    {
        Application,
        User
    }
}

namespace elmeTia.Utilities.Parameter
{
    /// <summary>
    /// Bazowa klasa parametrów programu; zapisane wartości są odczytywane przy kolejnym uruchomieniu.
    /// </summary>
    public abstract class Cl_ParameterBase
    {
        private readonly Dictionary<string, object> vrcValues = new Dictionary<string, object>();
        private readonly string vrcLicenseName;

        /// <summary>
        /// Folder zapisu parametrów (ustawienie; domyślnie zmienna ELMETIA_PARAMETERS lub dane aplikacji).
        /// </summary>
        public static string StoreDirectory { get; set; } = Environment.GetEnvironmentVariable("ELMETIA_PARAMETERS")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "elmeTia");

        protected Cl_ParameterBase(I_LicenseDetails vrpLicense)
        {
            vrcLicenseName = vrpLicense?.LicenseName ?? "elmeTia";
            Init();
            if (File.Exists(StorePath))
            {
                foreach (string lclLine in File.ReadAllLines(StorePath))
                {
                    int lclSplit = lclLine.IndexOf('=');
                    string lclName = lclSplit > 0 ? lclLine.Substring(0, lclSplit) : null;
                    if (lclName != null && vrcValues.TryGetValue(lclName, out object lclDefault))
                        vrcValues[lclName] = Convert.ChangeType(lclLine.Substring(lclSplit + 1), lclDefault.GetType(), System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        private string StorePath => Path.Combine(StoreDirectory, vrcLicenseName + ".parameters");

        protected abstract void Init();

        protected void InitParam(string vrpName, object vrpDefault, E_DefaultValueType vrpType, string vrpDescription)
        {
            vrcValues[vrpName] = vrpDefault;
        }

        public object this[string vrpName]
        {
            get { return vrcValues[vrpName]; }
            set { vrcValues[vrpName] = Convert.ChangeType(value ?? "", vrcValues[vrpName].GetType()); }
        }

        /// <summary>
        /// Zapisuje bieżące wartości parametrów.
        /// </summary>
        public void Save()
        {
            Directory.CreateDirectory(StoreDirectory);
            File.WriteAllLines(StorePath, vrcValues.Select(l => l.Key + "=" + Convert.ToString(l.Value, System.Globalization.CultureInfo.InvariantCulture)));
        }
    }
}
