using System.Reflection;

namespace TelroZa.Utilities
{
    public static class DerivedClassCopyExtensions
    {
        /// <summary>Copies the values of the public properties TBase declares (and inherits) onto target.</summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(this TBase source, TDerived target) where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source));
        }
    }
}
