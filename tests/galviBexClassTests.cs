/*
 * xUnit tests pin down the starting values of the settings and what each model class's
 * bradatorFClearValues does. Each test fills an object with non-default data, resets it, and
 * checks the result. Strings return to empty or to their starting values, references become null,
 * and lists are emptied in place. The navigation test also shows that a reset reaches only one
 * level: objects held in a cleared list, and a TreeNode whose reference is dropped, keep their own
 * state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace galviBex
{
    public class galviBexClassTests
    {
        [Fact]
        public void SettingsStartAtTheirValuesAndResetToThem()
        {
            bradatorSettingsClass bradatorSettings = new bradatorSettingsClass();
            Assert.Equal("galviBex-logic.txt", bradatorSettings.bradatorSLogicPath);
            Assert.Equal("galviBex-lessonsCompleted.txt", bradatorSettings.bradatorSLessonsCompletedPath);
            Assert.Equal("galviBex", bradatorSettings.bradatorSProgramPath);
            Assert.Equal("galviBex.exe", bradatorSettings.bradatorSProgramName);
            Assert.Equal("galviBex-update.exe", bradatorSettings.bradatorSProgramUpdateName);
            // Two of the four integers start at -1 rather than 0, and the reset later restores the
            // category to -1.
            Assert.Equal(new[] { -1, 0, 0, -1 }, new[] { bradatorSettings.bradatorIOnCategory,
                bradatorSettings.bradatorINavigationKeyId, bradatorSettings.bradatorINavigationCurrentNodeId,
                bradatorSettings.bradatorIPreviousNavigationCurrentNodeId });
            // Only the start of the welcome message is compared, so text after that prefix can
            // differ without failing the test.
            Assert.StartsWith("<img src=\"https://lessons-site.example/galviBex/galviBexBanner.jpg\"><div>Welcome to galviBex.\r\n\r\n",
                bradatorSettings.bradatorSWelcomeMessage);
            // The expected paths are built from the running user's special folders, and the
            // downloads path is the profile folder with \Downloads appended by plain
            // concatenation.
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), bradatorSettings.bradatorSMyDocumentsPath);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\Downloads",
                bradatorSettings.bradatorSMyDownloadsPath);

            bradatorSettings.bradatorBAbortProgram = true;
            bradatorSettings.bradatorIOnCategory = 3;
            bradatorSettings.bradatorSLogicPath = "other.txt";
            bradatorSettings.bradatorSLastWordDefined = "verb";
            bradatorSettings.bradatorNavigationCurrent = new bradatorNavigationClass();
            // A reference to the logic list is kept before the reset so that Assert.Same can later
            // show the reset clears this same list rather than replacing it. Any caller holding
            // the list sees it emptied.
            List<string[]> bradatorALLogic = bradatorSettings.bradatorALLogic;
            bradatorALLogic.Add(new[] { "a", "b" });
            bradatorSettings.bradatorALNavigations.Add(bradatorSettings.bradatorNavigationCurrent);
            bradatorSettings.bradatorALLessonsCompleted.Add("lesson1");

            bradatorSettings.bradatorFClearValues();

            Assert.False(bradatorSettings.bradatorBAbortProgram);
            Assert.Equal(-1, bradatorSettings.bradatorIOnCategory);
            Assert.Equal("galviBex-logic.txt", bradatorSettings.bradatorSLogicPath);
            // The last word defined goes back to an empty string, whereas the logic path goes back
            // to its starting file name.
            Assert.Equal("", bradatorSettings.bradatorSLastWordDefined);
            Assert.Null(bradatorSettings.bradatorNavigationCurrent);
            Assert.Same(bradatorALLogic, bradatorSettings.bradatorALLogic);
            Assert.Empty(bradatorALLogic);
            Assert.Empty(bradatorSettings.bradatorALNavigations);
            Assert.Empty(bradatorSettings.bradatorALLessonsCompleted);
        }

        [Fact]
        public void NavigationTreeResetsOneLevelAndLeavesTheTreeView()
        {
            TreeView bradatorTreeView = new TreeView();
            List<bradatorNavigationClass> bradatorALNavigations = new List<bradatorNavigationClass>();
            foreach (string bradatorSName in new[] { "Basics", "Advanced" })
            {
                bradatorNavigationClass bradatorNavigation = new bradatorNavigationClass();
                bradatorNavigation.bradatorSType = "lessons";
                bradatorNavigation.bradatorSName = bradatorSName;
                TreeNode bradatorRoot = bradatorTreeView.Nodes.Add(bradatorSName);
                for (int i = 1; i <= 2; i++)
                {
                    bradatorNavigationItemsClass bradatorItem = new bradatorNavigationItemsClass();
                    bradatorItem.bradatorSName = bradatorSName + " " + i;
                    bradatorItem.bradatorSFilename = "lesson" + i + ".rtf";
                    bradatorItem.bradatorBCompleted = true;
                    bradatorItem.bradatorTreeNode = bradatorRoot.Nodes.Add(bradatorItem.bradatorSName);
                    bradatorNavigation.bradatorALItems.Add(bradatorItem);
                }
                bradatorALNavigations.Add(bradatorNavigation);
            }
            // A child navigation with one item is attached under the first Advanced item, to check
            // that clearing that item does not reach into the child.
            bradatorNavigationClass bradatorChild = new bradatorNavigationClass();
            bradatorChild.bradatorSName = "Extra";
            bradatorChild.bradatorALItems.Add(new bradatorNavigationItemsClass());
            bradatorNavigationItemsClass bradatorParent = bradatorALNavigations[1].bradatorALItems[0];
            bradatorParent.bradatorALNavigation.Add(bradatorChild);
            bradatorNavigationItemsClass bradatorKept = bradatorALNavigations[0].bradatorALItems[1];
            TreeNode bradatorNode = bradatorParent.bradatorTreeNode;

            // Clearing the Basics navigation empties only its item list. The item taken out
            // beforehand keeps its name and tree node, so items are not reset along with their
            // list.
            bradatorALNavigations[0].bradatorFClearValues();
            Assert.Equal("", bradatorALNavigations[0].bradatorSName);
            Assert.Empty(bradatorALNavigations[0].bradatorALItems);
            Assert.Equal("Basics 2", bradatorKept.bradatorSName);
            Assert.NotNull(bradatorKept.bradatorTreeNode);

            bradatorParent.bradatorFClearValues();
            Assert.Equal("", bradatorParent.bradatorSName);
            Assert.False(bradatorParent.bradatorBCompleted);
            // The item drops its TreeNode reference, but the node itself is neither removed from
            // nor detached from the TreeView.
            Assert.Null(bradatorParent.bradatorTreeNode);
            Assert.Same(bradatorTreeView, bradatorNode.TreeView);
            // The nested navigation list is emptied while the child keeps its name and its single
            // item, so the reset is one level deep.
            Assert.Empty(bradatorParent.bradatorALNavigation);
            Assert.Equal("Extra", bradatorChild.bradatorSName);
            Assert.Single(bradatorChild.bradatorALItems);
        }

        [Fact]
        public void NameValueRecordIsEmptyAfterReset()
        {
            bradatorNameValueClass bradatorNameValue = new bradatorNameValueClass();
            bradatorNameValue.bradatorSName = "sound";
            bradatorNameValue.bradatorSValue = "on";
            bradatorNameValue.bradatorFClearValues();
            // Both fields become empty strings rather than null.
            Assert.Equal(new[] { "", "" }, new[] { bradatorNameValue.bradatorSName, bradatorNameValue.bradatorSValue });
        }

        [Fact]
        public void ImageRecordIsEmptyAfterReset()
        {
            bradatorImageClass bradatorImage = new bradatorImageClass();
            bradatorImage.bradatorSURL = "https://lessons-site.example/galviBex/a.png";
            bradatorImage.bradatorSFilename = "a";
            bradatorImage.bradatorSExt = ".png";
            bradatorImage.bradatorFClearValues();
            // All three fields, including the extension, become empty strings.
            Assert.Equal(new[] { "", "", "" },
                new[] { bradatorImage.bradatorSURL, bradatorImage.bradatorSFilename, bradatorImage.bradatorSExt });
        }
    }
}
