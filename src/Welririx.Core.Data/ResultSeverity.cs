namespace Welririx.Core.Data {
    public enum ResultSeverity {
        Error,
        Severe
    }

    /// <summary>
    /// Older name of the severities; each value casts to the ResultSeverity of the same name.
    /// </summary>
    public enum ResultSeverities {
        Error = ResultSeverity.Error
    }
}
