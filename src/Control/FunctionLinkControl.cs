/*
 * Defines a WPF control that a page holds as an attached property value, read and written through
 * static accessors on any DependencyObject, and that keeps a reference to the page's name
 * component.
 */
using Welbetor.IA.iPCS.Platform.View.Graphic.GenericName;
using System.Windows;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Control
{
    /// <summary>
    /// The function link control of a graphic page, registered on the page through the attached
    /// property FunctionLink.
    /// </summary>
    public class FunctionLinkControl : System.Windows.Controls.Control
    {
        /// <summary>
        /// Registered without metadata, so the default value is null and GetFunctionLink returns
        /// null on an element where it was never set.
        /// </summary>
        public static readonly DependencyProperty FunctionLinkProperty = DependencyProperty.RegisterAttached(
            "FunctionLink", typeof(FunctionLinkControl), typeof(FunctionLinkControl));

        protected IGenericName genericName;

        public static FunctionLinkControl GetFunctionLink(DependencyObject element)
        {
            return (FunctionLinkControl)element.GetValue(FunctionLinkProperty);
        }

        public static void SetFunctionLink(DependencyObject element, FunctionLinkControl value)
        {
            element.SetValue(FunctionLinkProperty, value);
        }

        public void SetGenericNameComponent(IGenericName component)
        {
            genericName = component;
        }
    }
}
