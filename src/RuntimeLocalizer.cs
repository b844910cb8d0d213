using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Threading;


namespace Sales_Stocks
{
    class RuntimeLocalizer
    {
        /// <summary>
        /// Also leaves the thread's UI culture switched, so resources loaded later on this thread
        /// use the new language.
        /// </summary>
        public static void ChangeCulture(Form frm, String cultureCode)
        {
            // get the selected language
            CultureInfo ci = System.Globalization.CultureInfo.GetCultureInfo(cultureCode);
            // set the current thread's CurrentUICulture
            Thread.CurrentThread.CurrentUICulture = ci;

            ComponentResourceManager resManager = new ComponentResourceManager(frm.GetType());
            // apply resources for the parent form and all controls 
            ApplyResourceToControl(resManager, frm, ci);
            // update the resource on the form
            resManager.ApplyResources(frm, "$this", ci);
        }

        private static void ApplyResourceToControl(ComponentResourceManager res, Control control, CultureInfo lang)
        {
            // exception for the menu control
            if (control.GetType() == typeof(MenuStrip))
            {
                MenuStrip metroStrip = (MenuStrip)control;
                ApplyResourceToToolStripItemCollection(metroStrip.Items, res, lang);
            }

            foreach (Control childControl in control.Controls)
            {
                if (childControl.GetType() == typeof(ToolStripSeparator))
                {
                    continue;
                }
                // recursive action if child has subchildren
                ApplyResourceToControl(res, childControl, lang);

                // update the resource of the child after processing childs
                res.ApplyResources(childControl, childControl.Name, lang);
            }
            // update the resources of the control after the childs are processed                        
            res.ApplyResources(control, control.Name, lang);
        }


        private static void ApplyResourceToToolStripItemCollection(ToolStripItemCollection col, ComponentResourceManager res, CultureInfo lang)
        {
            foreach (ToolStripItem item in col)
            {
                // Exact type tests: separators are skipped, and only plain ToolStripMenuItem gets
                // its drop-down items walked.
                if (item.GetType() == typeof(ToolStripSeparator))
                {
                    continue;
                }
                // check if it is a toolstrip menu item
                if (item.GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                    // recursively call the Items for the menu item
                    ApplyResourceToToolStripItemCollection(menuItem.DropDownItems, res, lang);
                }
                // apply resource for the child
                res.ApplyResources(item, item.Name, lang);
            }

        }
    }
}
