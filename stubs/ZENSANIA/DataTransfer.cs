// Stand-in for the maker's own ZENSANIA.DataTransfer library, which may not be fetched: the
// operation result and the two records that the launcher exchanges.
using System;

namespace ZENSANIA.DataTransfer.DTO.Common
{
    public class OperationResult
    {
        private readonly string _message;
        private readonly Exception _exception;

        /// <summary>
        /// A success.
        /// </summary>
        public OperationResult()
        {
            Successful = true;
        }

        public OperationResult(bool successful, string message)
        {
            Successful = successful;
            _message = message;
        }

        public OperationResult(Exception exception, bool successful)
        {
            Successful = successful;
            _exception = exception;
        }

        public bool Successful { get; }

        public override string ToString()
        {
            return _message ?? _exception?.Message ?? string.Empty;
        }
    }
}

namespace ZENSANIA.DataTransfer.DTO.Releaser
{
    public class BuildInfo
    {
        public string Name { get; set; }

        public string Version { get; set; }

        public DateTime? Created { get; set; }

        public string ReleaserConfiguration { get; set; }

        public string WindowsUser { get; set; }

        public string WorkstationName { get; set; }
    }
}

namespace ZENSANIA.DataTransfer.DTO.Launcher
{
    public class ConnectionFavourite
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string ConnectionString { get; set; }
    }
}
