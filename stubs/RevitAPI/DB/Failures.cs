// Stand-in for the host's API (Revit): the failures a transaction raises, as a failures preprocessor
// sees them; the caller builds the accessor with the failures and the resolutions already tried.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Only two of the host's results; the host's enum also has others, such as ProceedWithCommit
    /// and WaitForUserInput.
    /// </summary>
    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    public enum FailureResolutionType { Default, DeleteElements, FixElements }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public partial class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId other) => other is not null && other.Guid == Guid;
        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static partial class BuiltInFailures
    {
        public static partial class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new(new Guid("539ffd77-704e-428e-908c-e696c52d294a"));
        }
    }

    public partial class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _definitionId = definitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes.ToList();
        }

        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
        internal List<FailureResolutionType> AttemptedResolutionTypes { get; }
    }

    public partial class FailuresAccessor
    {
        private readonly string _transactionName;
        private readonly List<FailureMessageAccessor> _failures;

        /// <summary>
        /// The host's accessor has no public constructor; here the caller builds it from a
        /// transaction name and the failures.
        /// </summary>
        public FailuresAccessor(string transactionName, params FailureMessageAccessor[] failures)
        {
            _transactionName = transactionName;
            _failures = failures.ToList();
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failures;
        public string GetTransactionName() => _transactionName;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.AttemptedResolutionTypes;
    }
}
