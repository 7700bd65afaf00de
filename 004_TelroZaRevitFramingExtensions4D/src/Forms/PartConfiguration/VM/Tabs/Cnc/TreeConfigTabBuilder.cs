/*
 * Configures and creates any MouseMoveChangeImageTabBase subclass from chained setter values
 * instead of the subclass's hard-coded ones. Build creates T through its parameterless
 * constructor, so the subclass constructor runs first. Its TAG, captions and image fields are then
 * overwritten by the builder's values, including null for any value never set. Image setup then
 * runs again with the builder's path and name.
 */
using System;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default image folder and base name, used unless the setters replace them.
        /// </summary>
        private string _baseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        private string _baseImageName = "CNC_Mark_Tab";
        private bool _tabOutterImageVisible = false;
        private string _groupBoxDisplayName;
        private object _dataContext;

        public TreeConfigTabBuilder()
        {
        }

        public TreeConfigTabBuilder<T> SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
         
        public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
          
        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
        {
            _baseImagePath = baseImagePath;
            return this;
        }
         
        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
        {
            _baseImageName = baseImageName;
            return this;
        }
         
        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
        {
            _tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }
         
        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
        {
            _groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public T Build()
        {
            // T needs a public parameterless constructor, or Activator.CreateInstance throws. Tabs
            // that take caption codes in their constructor cannot be built here.
            T tabInstance = Activator.CreateInstance<T>();
            tabInstance.TAG = _tagName;
            tabInstance.DisplayName = _displayName;
            tabInstance.BaseImagePath = _baseImagePath;
            tabInstance.BaseImageName = _baseImageName;
            tabInstance.TabOutterImageVisible = _tabOutterImageVisible;
            tabInstance.GroupBoxDisplayName = _groupBoxDisplayName;

            tabInstance.SetDefaultImages();

            // Data is only overwritten when a context was given; otherwise the value left by T's
            // constructor stays.
            if (_dataContext != null)
            {
                tabInstance.Data = _dataContext;
            }

            return tabInstance;
        }
    }
}
