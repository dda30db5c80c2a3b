/*
 * Runs the function link loading twice on a bare WPF canvas page, once with a name element among
 * its children and once without, and prints for each whether the loaded control is the one
 * registered on the page. A console trace listener is added between the two runs, so trace output
 * reaches the console only during the second run.
 */
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Control;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Module.Common.WorkItems;
using Welbetor.IA.iPCS.Platform.View.Graphic.GenericName;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace Example
{
    /// <summary>
    /// A module's work item: finds a page's function link control and loads it.
    /// </summary>
    public class PageWorkItem : FunctionLinkWorkItem
    {
        public FunctionLinkControl Load(Panel graphicPage)
        {
            FunctionLinkControl control = GetFunctionLinkControl(graphicPage);
            LoadFunctionLinkControl(graphicPage, control);
            return control;
        }
    }

    public class PageName : FrameworkElement, IGenericName
    {
    }

    public static class Program
    {
        /// <summary>
        /// The WPF elements built in Show need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Show(true);
            Trace.Listeners.Add(new ConsoleTraceListener());
            Show(false);
        }

        private static void Show(bool withName)
        {
            var page = new Canvas();
            page.Children.Add(new FunctionLinkControl());
            if (withName)
            {
                page.Children.Add(new PageName());
            }

            FunctionLinkControl control = new PageWorkItem().Load(page);
            Console.WriteLine("Page with{0} a name element: control registered: {1}",
                withName ? "" : "out", FunctionLinkControl.GetFunctionLink(page) == control);
        }
    }
}
