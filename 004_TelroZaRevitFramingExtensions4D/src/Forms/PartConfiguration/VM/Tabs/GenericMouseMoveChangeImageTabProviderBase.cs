/*
 * Image-swapping tab whose tag, caption, image folder and base name are all passed in, so a tab
 * can be made without its own subclass.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{

    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName) 
        {

            TAG = tag;
            DisplayName = displayName;
            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;

            // Must run after the four assignments, because it builds the image paths from them.
            SetDefaultImages();

        }

    }
}
