using System;

namespace Welririx.Core.Data {
    /// <summary>
    /// Outcome of a data call. A result made with a severity is a failure, and is written to
    /// standard error as it is made.
    /// </summary>
    public class Result {
        private Result(bool noDataFound) {
            this.IsSuccess = true;
            this.IsNoDataFound = noDataFound;
        }

        public Result(int code, ResultSeverity severity, string message) {
            Console.Error.WriteLine(severity + " (" + code + "): " + message);
        }

        public Result(int code, ResultSeverity severity, Exception exception)
            : this(code, severity, exception.ToString()) {
        }

        internal static Result Success(bool noDataFound) {
            return new Result(noDataFound);
        }

        public bool IsSuccess { get; }

        /// <summary>
        /// A successful call that found no row, or a null scalar.
        /// </summary>
        public bool IsNoDataFound { get; }
    }
}
