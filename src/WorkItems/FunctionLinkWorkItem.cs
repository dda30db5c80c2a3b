/*
 * Base work item that pairs a panel's function-link control with its generic-name component.
 * GetFunctionLinkControl reads the control from the panel's attached property and falls back to
 * scanning the panel's direct children. LoadFunctionLinkControl stores a control in that property,
 * then gives it the first IGenericName child that GetGenericName finds.
 */
using Microsoft.Practices.CompositeUI;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Services;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Control;
using Welbetor.IA.iPCS.Platform.View.Graphic.GenericName;
using System.Windows;
using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Module.Common.WorkItems
{
    public abstract class FunctionLinkWorkItem : WorkItem
    {
        /// <summary>
        /// Never assigned in this class, so derived work items must set it before use.
        /// </summary>
        protected IFunctionLinkProviderRepository repository;

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        protected FunctionLinkControl GetFunctionLinkControl(Panel graphicPage)
        {
            FunctionLinkControl control = FunctionLinkControl.GetFunctionLink(graphicPage);
            if (control == null)
            {
                // Fix point: When open UGF in Windows 7 environment,the value of attached property is not changed.
                foreach (var item in graphicPage.Children)
                {
                    // Only direct children are checked, and the first match wins; null is returned
                    // if none matches.
                    if (item is FunctionLinkControl)
                    {
                        control = item as FunctionLinkControl;
                        break;
                    }
                }
            }

            return control;
        }

        protected virtual void LoadFunctionLinkControl(Panel graphicPage, FunctionLinkControl control)
        {
            // Once this is set, a later GetFunctionLinkControl on the same panel can read the
            // property instead of scanning.
            FunctionLinkControl.SetFunctionLink(graphicPage, control);
            // This can pass null when the panel has no IGenericName child.
            control.SetGenericNameComponent(GetGenericName(graphicPage));
        }

        protected IGenericName GetGenericName(Panel graphicPage)
        {
            IGenericName genericName = null;
            foreach (var item in graphicPage.Children)
            {
                if (item is IGenericName)
                {
                    genericName = item as IGenericName;
                    break;
                }
            }

            // A missing component is only logged at debug level; callers receive null rather than
            // an exception.
            if (genericName == null)
            {
                Logger.Instance.Debug("GenericName component is not found in the graphic page.");
            }

            return genericName;
        }
    }
}
