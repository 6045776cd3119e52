namespace Welririx.Core.Data {
    /// <summary>
    /// The database vendors a provider can name in its Type.
    /// </summary>
    public enum PlatformVendor {
        SQLServer,
        Oracle
    }
}
