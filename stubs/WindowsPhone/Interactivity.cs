// Stand-in of the Blend SDK's Interactivity: triggers attached to an element, which run their actions.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Interactivity;

namespace System.Windows.Interactivity
{
    public abstract class TriggerBase : DependencyObject
    {
        internal DependencyObject Host;

        protected internal virtual void OnAttached() { }

        protected internal virtual void OnDetaching() { }

        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in Children) action.Invoke(Host, parameter);
        }
    }

    public abstract class TriggerBase<T> : TriggerBase where T : DependencyObject
    {
        protected T AssociatedObject => (T)Host;
    }

    public abstract class TriggerAction : DependencyObject
    {
        internal abstract void Invoke(DependencyObject element, object parameter);
    }

    public class TriggerCollection(DependencyObject owner) : Collection<TriggerBase>
    {
        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Host = owner;
            item.OnAttached();
        }

        protected override void RemoveItem(int index)
        {
            this[index].OnDetaching();
            this[index].Host = null;
            base.RemoveItem(index);
        }
    }

    public static class Interaction
    {
        public static TriggerCollection GetTriggers(DependencyObject obj) =>
            (TriggerCollection)(obj.Attached.GetValueOrDefault("Triggers") ?? (obj.Attached["Triggers"] = new TriggerCollection(obj)));
    }
}

namespace Microsoft.Expression.Interactivity.Core
{
    public class ChangePropertyAction : TriggerAction
    {
        public string TargetName { get; set; }
        public string PropertyName { get; set; }
        public object Value { get; set; }

        /// <summary>
        /// Blend's action falls back to the associated object when TargetName is unset and converts
        /// Value to the property's type; here the target is always found by name and Value is set
        /// unconverted.
        /// </summary>
        internal override void Invoke(DependencyObject element, object parameter)
        {
            var target = ((FrameworkElement)element).FindName(TargetName);
            target.GetType().GetProperty(PropertyName).SetValue(target, Value);
        }
    }
}
