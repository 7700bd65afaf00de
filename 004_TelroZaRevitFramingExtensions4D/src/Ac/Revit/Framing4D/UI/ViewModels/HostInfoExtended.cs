/*
 * Holds the view-model data for picking a frame configuration and for describing a Revit host
 * type, such as a wall type, in the framing UI. FrameConfigurationBase keeps a configuration's
 * name, guid, configuration type and structural material, and GetNone builds the placeholder entry
 * for no configuration. HostObjAttributesInfoExtended wraps a host type, adds a curtain wall
 * centreline flag and a small preview image, and tells the view whether curtain wall settings
 * should show. Members marked XmlIgnore are left out of XML serialization, so the host type, image
 * and display name do not survive a round trip.
 */
using Autodesk.Revit.DB;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Interop;
using TelroZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using System;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType _ct;

        /// <summary>
        /// Public parameterless constructor so XmlSerializer can create the object before filling
        /// its public properties and fields.
        /// </summary>
        public FrameConfigurationBase() { }

        public FrameConfigurationBase(string name, string guid, TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            this._name = name;
            this._guid = guid;
            this.Ct = configurationType;
            try
            {
                this.StrMaterialType = (Autodesk.Revit.DB.Structure.StructuralMaterialType)structuralMaterialType;
            }
            catch { }
            this._displayName = displayName;
        }

        public TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get { return this._ct; }
            set { this._ct = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// Falls back to Name when no display name is set or it is only whitespace, so a null
        /// display name with Name "Stud" reads as "Stud"; after deserialization it reads Name until
        /// set again.
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this._displayName))
                {
                    return this.Name;
                }
                else
                {
                    return this._displayName;
                }
            }
            set
            {
                this._displayName = value;
            }
        }

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Public field, so XmlSerializer writes it with the properties; it keeps Wood only with
        /// the parameterless constructor, since the other constructor overwrites it.
        /// </summary>
        public Autodesk.Revit.DB.Structure.StructuralMaterialType StrMaterialType = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood;

        /// <summary>
        /// The placeholder's name is the description of ConfigurationType.NONE from
        /// EnumHellper.GetDescription, its guid is "-1", and the material code passed is 0.
        /// </summary>
        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(GetNoneString(),
            "-1",
            TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE,
            0);
        }

        public static string GetNoneString()
        {
            return TelroZa.Revit.FramingExtensions4D.Classes.Utils.EnumHellper.GetDescription(TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE);
        }

    }

    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        public bool CurtainWallCenterlineIsInCoreLayer { get; set; } = false;

        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        /// <summary>
        /// Used by XmlSerializer; FrameHostType and PreviewImage stay null, so the curtain wall
        /// settings stay collapsed.
        /// </summary>
        public HostObjAttributesInfoExtended() { }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            // Revit renders a 256x256 preview, which is scaled down to 32x32 for display. It can
            // be null, and then no image is set. The bitmap and its GDI handle are freed once copied.
            using var x = ((ElementType)frameHostType).GetPreviewImage(new System.Drawing.Size(256, 256));

            if (x != null)
            {
                var hBitmap = x.GetHbitmap();
                // The finally block releases the HBITMAP even when CreateBitmapSourceFromHBitmap
                // throws, so a failed conversion does not leak a GDI object.
                try
                {
                    this.PreviewImage = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
           hBitmap,
            System.IntPtr.Zero,
            System.Windows.Int32Rect.Empty,
            System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(32, 32));
                }
                finally
                {
                    TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.PointBasedTabProvider.DeleteObject(hBitmap);
                }
            }
        }

        /// <summary>
        /// Excluded from XML, so a deserialized entry has no host type until one is assigned.
        /// </summary>
        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        /// <summary>
        /// Curtain wall setting
        /// </summary>
        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            // Visible only for a WallType of kind Curtain; any other type, or a null
            // FrameHostType, gives Collapsed. It is computed on each read and raises no change
            // notification here.
            get
            {
                if (FrameHostType is WallType wt && wt.Kind == WallKind.Curtain)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
    }
}
