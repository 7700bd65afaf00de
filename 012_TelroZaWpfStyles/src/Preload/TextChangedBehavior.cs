namespace TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Created by the Preloader only to load this assembly.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
