/*
 * Gives the severity of a failed Result, which is printed in its standard-error line.
 */
namespace Welririx.Core.Data {
    public enum ResultSeverity {
        Error,
        Severe
    }
}
