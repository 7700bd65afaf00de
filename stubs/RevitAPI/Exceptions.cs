// Stand-in for the host's API (Revit): the host's exceptions.
namespace Autodesk.Revit.Exceptions
{
    public class ApplicationException : System.ApplicationException
    {
        public ApplicationException(string message = null) : base(message) { }
    }
    public class OperationCanceledException : ApplicationException
    {
        public OperationCanceledException(string message = "The user aborted the pick operation.") : base(message) { }
    }
    public class ArgumentsInconsistentException : ApplicationException
    {
        public ArgumentsInconsistentException(string message) : base(message) { }
    }
}
