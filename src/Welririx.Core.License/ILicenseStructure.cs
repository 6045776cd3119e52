namespace Welririx.Core.License {
    public interface ILicenseStructure {
        string LicenseName { get; }
    }

    /// <summary>
    /// One row of the licenses table (Licenses.sql).
    /// </summary>
    public class LicenseStructure : ILicenseStructure {
        public LicenseStructure(string licenseName) {
            this.LicenseName = licenseName;
        }

        public string LicenseName { get; }
    }
}
