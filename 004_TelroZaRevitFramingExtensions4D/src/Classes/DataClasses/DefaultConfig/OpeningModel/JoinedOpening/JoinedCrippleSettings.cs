/*
 * Extends top cripple settings with a start offset and a flag for placing top cripples by a
 * virtual header, and can be built from existing settings.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using TelroZa.Utilities;
using TelroZa.Wpf.Extensions;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;

public class JoinedCrippleSettings: TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Fills the inherited values from the given settings; StartOffset and the flag are not
            // assigned here.
            settings.CopyBaseClassValuesToDerivedClass(this);
        }
    }
