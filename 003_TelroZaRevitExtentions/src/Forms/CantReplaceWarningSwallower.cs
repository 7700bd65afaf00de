using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace TelroZa.Revit.Extentions.Forms
{
    /// <summary>
    /// Класс для глушения определённого типа ошибки, возникающего при попытке заменить тип семейства
    /// </summary>
    public class CantReplaceWarningSwallower: IFailuresPreprocessor
    {
        /// <summary>
        /// Метод обработки предупреждений, возникающих во время Транзакции.
        /// Используется для предотвращения отображения определённого типа предупреждения
        /// </summary>
        /// <param name="failuresAccessor">Аргумент, предоставляющий доступ к ошибкам транзакции</param>
        /// <returns>Результат обработки ошибок</returns>
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            List<FailureResolutionType> failureResolutionTypes = new List<FailureResolutionType>();
            List<FailureMessageAccessor> failureMessageAccessors = new List<FailureMessageAccessor>();

            IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();
            string transactionName = failuresAccessor.GetTransactionName();

            foreach (FailureMessageAccessor failure in failures)
            {
                // Any failure already attempted with three resolution types aborts the whole
                // transaction, even if a later failure in the list could have been handled; the
                // check runs before the failure-type check, so such a failure is reported to the
                // user even when it is CannotMakeTypeCB.
                if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
                {
                    TaskDialog.Show(
                        "Error",
                        "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                else if (failure.GetFailureDefinitionId()
                    == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    // This failure rolls the transaction back silently, with no dialog, so the
                    // user sees neither the warning nor the change.
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }

            // Reached only when no failure triggered a rollback, including when the list is empty;
            // Revit then handles the remaining failures itself.
            return FailureProcessingResult.Continue;
        }
    }
}
