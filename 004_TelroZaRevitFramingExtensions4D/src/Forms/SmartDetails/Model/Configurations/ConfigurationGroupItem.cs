/*
 * Models a selectable configuration group with a "not assigned" entry (Id "-1"). Equality has two
 * forms: IsEqualTo compares names, while Equals and GetHashCode compare Id.
 */
using TelroZa.Common.Model;
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    public class ConfigurationGroupItem : DisplayModel
    {
        public ConfigurationGroupItem() { }

        public ConfigurationGroupItem(string id, string name)
            : base(id, name) { }

        /// <summary>
        /// Items with different Ids but the same name count as equal here.
        /// </summary>
        public bool IsEqualTo(ConfigurationGroupItem other)
        {
            return Name == other.Name;
        }

        public static ConfigurationGroupItem GetNotAssignedItem()
        {
            return new ConfigurationGroupItem("-1", Localization
                .GetString("labelNotAssigned"));
        }

        /// <summary>
        /// Any item whose name matches the current localized not-assigned label is treated as
        /// invalid, whatever its Id.
        /// </summary>
        public bool IsValidConfigurationGroup()
        {
            return !IsEqualTo(GetNotAssignedItem());
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ConfigurationGroupItem other))
                return false;

            return Id == other.Id;
        }

        /// <summary>
        /// Uses Id so that hashing agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
