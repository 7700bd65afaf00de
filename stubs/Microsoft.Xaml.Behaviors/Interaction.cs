// Stand-in for the Microsoft.Xaml.Behaviors package (not served here): attached triggers that
// run their actions when a named event fires on the element they are attached to.
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors.Media")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        // Registered under another name so XAML fills the collection from GetTriggers instead of setting it.
        private static readonly DependencyProperty TriggersStoreProperty = DependencyProperty.RegisterAttached(
            "TriggersStore", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersStoreProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection(obj);
                obj.SetValue(TriggersStoreProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : Collection<EventTrigger>
    {
        private readonly DependencyObject _owner;

        internal TriggerCollection(DependencyObject owner) => _owner = owner;

        /// <summary>
        /// Only insertion is handled here, so a trigger removed from the collection stays hooked to
        /// the owner's event. The library's collection detaches triggers that are removed.
        /// </summary>
        protected override void InsertItem(int index, EventTrigger item)
        {
            base.InsertItem(index, item);
            item.Attach(_owner);
        }
    }

    public abstract class TriggerAction : DependencyObject
    {
        protected internal abstract void Invoke(object parameter);
    }

    [ContentProperty(nameof(Actions))]
    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; }
        public Collection<TriggerAction> Actions { get; } = new();

        internal void Attach(DependencyObject source)
        {
            EventInfo info = source.GetType().GetEvent(EventName)
                ?? throw new ArgumentException($"{source.GetType().Name} has no event {EventName}.");
            info.AddEventHandler(source, Delegate.CreateDelegate(info.EventHandlerType, this,
                typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance)));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            foreach (var action in Actions)
                action.Invoke(e);
        }
    }
}
