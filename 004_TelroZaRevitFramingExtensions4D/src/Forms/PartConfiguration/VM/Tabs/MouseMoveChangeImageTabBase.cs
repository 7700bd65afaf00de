/*
 * Base for configuration tabs that show a 2D image (TabInnerImage) and a 3D image (TabOutterImage)
 * and swap them while the pointer is over a group caption. Subclasses set BaseImagePath and
 * BaseImageName and then call SetDefaultImages. The mouse commands call MouseEnter and MouseLeave,
 * and every image change rebuilds the path through GetBaseImagePath. As a result, the global host
 * type and steel-tool state are read each time an image is set.
 */
using System;
using System.Windows.Input;

using TelroZa.Wpf.Extensions.Base;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using System.Xml.Serialization;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{

    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {


        /// <summary>
        /// Folder prefix of the tab's images, ending in a separator; GetBaseImagePath may swap its
        /// root folder. It must be set before SetDefaultImages.
        /// </summary>
        public string BaseImagePath = "";

        /// <summary>
        /// File name stem. _2D or _3D, an optional _parameter and .png are appended to it.
        /// </summary>
        public string BaseImageName = "";




        /// <summary>
        /// Resets both images to the plain _2D and _3D files of the base name.
        /// </summary>
        public void SetDefaultImages() 
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }


        private void SetSecondaryImage(string parameter)
        {

            // A blank or whitespace parameter gives the default file. Otherwise the parameter
            // follows _3D_, so parameter A gives name_3D_A.png.
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }


        private string GetBaseImagePath()
        {
            // Replace changes only a path that contains this root. The new root depends on whether
            // BaseImagePath contains NonSheathingParts, whether the host type is not Wall, and
            // whether the steel tool is active. For example, a wall with the steel tool turns
            // ...\Resources\Images\Tabs\L\ into ...\Resources\ImagesM\Tabs\L\.
            string defaultImgesPath =
                "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultImgesPath =
                    "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.Wall)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(defaultImgesPath,
                            "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }

                    return BaseImagePath.Replace(defaultImgesPath,
                        "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultImgesPath,
                        "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.Wall)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(defaultImgesPath,
                            "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }

                    return BaseImagePath.Replace(defaultImgesPath,
                        "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultImgesPath,
                        "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
           
            // Reached only for a wall host without the steel tool; the path is then used
            // unchanged.
            return BaseImagePath;
        }


        private void SetPrimaryImage(string parameter)
        {

            // The same naming as the 3D image, with _2D, so parameter A gives name_2D_A.png.
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }



        /// <summary>
        /// The command is created on first read and cached, and the setter replaces it. XmlIgnore
        /// keeps it out of XML serialization.
        /// </summary>
        private ICommand _mouseEnterCommand;
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                return _mouseEnterCommand ??
                       (_mouseEnterCommand = new RelayCommandWithRS(param => this.MouseEnter(param)));
            }
            set { _mouseEnterCommand = value; }
        }


        private ICommand _mouseLeaveCommand;
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                return _mouseLeaveCommand ??
                       (_mouseLeaveCommand = new RelayCommandWithRS(delegate (object param) { this.MouseLeave(param); }));
            }
            set { _mouseLeaveCommand = value; }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images. DisplayImage picks the 2D file and
        /// DisplayImageSecondary the 3D file, and each falls back to the default when blank. Any
        /// exception is caught and discarded, so the 2D image may already have changed when the 3D
        /// update fails.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption captionParam = param as UiGroupCaption;
                    if (captionParam != null)
                    {
                        if (!string.IsNullOrWhiteSpace(captionParam.DisplayImage))
                        {
                            SetPrimaryImage(captionParam.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(captionParam.DisplayImageSecondary))
                        {
                            SetSecondaryImage(captionParam.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// Leaving restores both default images, whatever the parameter is.
        /// </summary>
        private void MouseLeave(object param)
        {

            SetDefaultImages();

        }



    }
}
