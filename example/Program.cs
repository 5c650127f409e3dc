/*
 * Builds a settings object holding two navigations, Basics and Advanced, each with two items whose
 * tree nodes sit under a matching root node of one TreeView. It prints that tree, then prints a
 * settings summary, calls bradatorFClearValues and prints the summary again to show what the reset
 * leaves.
 */
using System;
using System.Windows.Forms;

namespace galviBex
{
    /// <summary>
    /// A caller's use of the model classes: settings holding a small navigation tree whose items
    /// are linked to the nodes of a TreeView, printed before and after a reset.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            bradatorSettingsClass bradatorSettings = new bradatorSettingsClass();
            TreeView bradatorTreeView = new TreeView();

            // Each name yields one navigation and one root node, and that navigation's items get
            // their nodes under that root, so the model lists and the TreeView stay parallel.
            foreach (string bradatorSName in new[] { "Basics", "Advanced" })
            {
                bradatorNavigationClass bradatorNavigation = new bradatorNavigationClass();
                bradatorNavigation.bradatorSType = "lessons";
                bradatorNavigation.bradatorSName = bradatorSName;
                TreeNode bradatorRoot = bradatorTreeView.Nodes.Add(bradatorSName);
                for (int i = 1; i <= 2; i++)
                {
                    bradatorNavigationItemsClass bradatorItem = new bradatorNavigationItemsClass();
                    bradatorItem.bradatorSName = bradatorSName + " lesson " + i;
                    // For the first Basics item this gives basics1.rtf, since ToLower only affects
                    // the name part.
                    bradatorItem.bradatorSFilename = bradatorSName.ToLower() + i + ".rtf";
                    bradatorItem.bradatorTreeNode = bradatorRoot.Nodes.Add(bradatorItem.bradatorSName);
                    bradatorNavigation.bradatorALItems.Add(bradatorItem);
                }
                bradatorSettings.bradatorALNavigations.Add(bradatorNavigation);
            }
            bradatorSettings.bradatorNavigationCurrent = bradatorSettings.bradatorALNavigations[0];
            bradatorSettings.bradatorIOnCategory = 0;

            foreach (bradatorNavigationClass bradatorNavigation in bradatorSettings.bradatorALNavigations)
            {
                Console.WriteLine(bradatorNavigation.bradatorSName + " (" + bradatorNavigation.bradatorSType + ")");
                // FullPath joins node texts with the TreeView's path separator, a backslash by
                // default, giving for example Basics\Basics lesson 1.
                foreach (bradatorNavigationItemsClass bradatorItem in bradatorNavigation.bradatorALItems)
                    Console.WriteLine("  " + bradatorItem.bradatorSName + " [" + bradatorItem.bradatorSFilename
                                      + "] node: " + bradatorItem.bradatorTreeNode.FullPath);
            }
            bradatorFPrintSettings("Settings", bradatorSettings);
            // The reset empties the navigation list and sets the current navigation to null, so
            // the second summary reports 0 navigations and none.
            bradatorSettings.bradatorFClearValues();
            bradatorFPrintSettings("After reset", bradatorSettings);
        }

        static void bradatorFPrintSettings(string bradatorSTitle, bradatorSettingsClass bradatorSettings)
        {
            // The null check is needed because a reset leaves the current navigation null, while
            // before it the first navigation's name is shown.
            Console.WriteLine(bradatorSTitle + ": category " + bradatorSettings.bradatorIOnCategory
                              + ", navigations " + bradatorSettings.bradatorALNavigations.Count
                              + ", current " + (bradatorSettings.bradatorNavigationCurrent == null ? "none" : bradatorSettings.bradatorNavigationCurrent.bradatorSName)
                              + ", logic file " + bradatorSettings.bradatorSLogicPath
                              + ", program " + bradatorSettings.bradatorSProgramName);
        }
    }
}
