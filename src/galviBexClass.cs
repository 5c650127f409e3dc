/*
 * Plain data holders for a lesson browser: each class has public fields and a ClearValues method
 * that its constructor calls, so a new instance and a cleared one hold the same values. A
 * navigation owns a list of items, and each item can own further navigations, so the two types
 * nest into a tree of any depth whose items can carry a WinForms TreeNode. The settings class
 * gathers program-wide flags, paths, colors and lists, and other code reads and writes its fields
 * directly, with no locking or validation.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace galviBex
{
    /// <summary>
    /// A named, typed group of navigation items; both strings start empty rather than null.
    /// </summary>
    class bradatorNavigationClass
    {
        public string bradatorSType = "";
        public string bradatorSName = "";

        public List<bradatorNavigationItemsClass> bradatorALItems = new List<bradatorNavigationItemsClass>();

        public bradatorNavigationClass() { bradatorFClearValues(); }

        public void bradatorFClearValues()
        {
            bradatorSType = "";
            bradatorSName = "";
            // Only the list is emptied; the items it held are not cleared themselves, and any
            // other reference to them stays valid.
            bradatorALItems.Clear();
        }
    }
    /// <summary>
    /// A name/value string pair, which the settings class uses for flags, RTF characters, word
    /// definitions and images.
    /// </summary>
    class bradatorNameValueClass
    {
        public string bradatorSName = "";
        public string bradatorSValue = "";

        public bradatorNameValueClass() { bradatorFClearValues(); }

        public void bradatorFClearValues()
        {
            bradatorSName = "";
            bradatorSValue = "";
        }
    }
    /// <summary>
    /// One entry in a navigation: where its file lives locally and remotely, its type, a completed
    /// flag and the tree node showing it.
    /// </summary>
    class bradatorNavigationItemsClass
    {
        public bool bradatorBIncludeLineNumbers = false;
        public bool bradatorBCompleted = false;
        public string bradatorSLocalPath = "";
        public string bradatorSFilename = "";
        public string bradatorSFileType = "";
        public string bradatorSURL = "";
        public string bradatorSName = "";
        /// <summary>
        /// Clearing sets this to null only; the node stays in whatever TreeView holds it.
        /// </summary>
        public TreeNode bradatorTreeNode = null;

        /// <summary>
        /// Child navigations under this item, which is how the tree gets deeper levels; clearing
        /// empties this list without clearing the children it held.
        /// </summary>
        public List<bradatorNavigationClass> bradatorALNavigation = new List<bradatorNavigationClass>();

        public bradatorNavigationItemsClass() { bradatorFClearValues(); }

        public void bradatorFClearValues()
        {
            bradatorBIncludeLineNumbers = false;
            bradatorBCompleted = false;
            bradatorSLocalPath = "";
            bradatorSFilename = "";
            bradatorSFileType = "";
            bradatorSURL = "";
            bradatorSName = "";
            bradatorTreeNode = null;
            bradatorALNavigation.Clear();
        }
    }
    /// <summary>
    /// URL, file name and extension for one image; the settings class stores images as name/value
    /// pairs instead and does not refer to this type.
    /// </summary>
    class bradatorImageClass
    {
        public string bradatorSURL = "";
        public string bradatorSFilename = "";
        public string bradatorSExt = "";

        public bradatorImageClass() { bradatorFClearValues(); }
        public void bradatorFClearValues()
        {
            bradatorSURL = "";
            bradatorSFilename = "";
            bradatorSExt = "";
        }
    }
    class bradatorSettingsClass
    {
        public bool bradatorBAbortProgram = false;
        public bool bradatorBLessonEditingSwitched = false;
        public bool bradatorBForceExit = false;
        public bool bradatorBUpdater = false;
        public bool bradatorBFirstLaunch = false;
        public bool bradatorBNoUpdates = false;
        public bool bradatorBEditor = false;
        public bool bradatorBRefreshAllLessons = false;
        public bool bradatorBImagesAutoSelected = false;

        public int bradatorIOnCategory = -1;
        public int bradatorINavigationKeyId = 0;
        public int bradatorINavigationCurrentNodeId = 0;
        public int bradatorIPreviousNavigationCurrentNodeId = -1;

        public string bradatorSLogicPath = "";
        public string bradatorSLessonsCompletedPath = "";
        public string bradatorSRefreshAllLessonsDate = "";
        public string bradatorSMyDocumentsPath = "";
        public string bradatorSMyDownloadsPath = "";
        public string bradatorSProgramPath = "";
        public string bradatorSProgramName = "";
        public string bradatorSLastWordDefined = "";
        public string bradatorSProgramUpdateName = "";
        /// <summary>
        /// Has no initializer and the clear method does not set it, so it stays null until
        /// assigned.
        /// </summary>
        public string[] bradatorALArgs;

        public string bradatorSWelcomeMessage = "";
        public string bradatorSNavigationCurrentNodeId = "";
        /// <summary>
        /// RTF control words: \sub starts subscript and \nosupersub ends superscript or subscript;
        /// the doubled backslash in the literal yields a single one.
        /// </summary>
        public string bradatorSDefinitionHighlightStart = "\\sub";
        public string bradatorSDefinitionHighlightStop = "\\nosupersub";
        /// <summary>
        /// The two character sets are identical except that this one contains '=' and
        /// bradatorSNonAlphas2 does not.
        /// </summary>
        public string bradatorSNonAlphas = "!@$%^&*()-=_+[]\\{}|;':\",./<>?•";
        public string bradatorSNonAlphas2 = "!@$%^&*()-_+[]\\{}|;':\",./<>?•";
        public string bradatorSRootURL = "https://lessons-site.example/galviBex";

        /// <summary>
        /// Light grey (224,224,224) for buttons and a mid green (69,145,78) for completed lessons.
        /// </summary>
        public Color bradatorButtonBackColor = Color.FromArgb(224, 224, 224);
        public Color bradatorLessonCompletedColor = Color.FromArgb(69, 145, 78);

        public bradatorNavigationClass bradatorNavigationCurrent = null;

        public List<string> bradatorALLessonsCompleted = new List<string>();
        public List<string[]> bradatorALLogic = new List<string[]>();
        public List<string[]> bradatorALLessonsLogic = new List<string[]>();
        public List<bradatorNameValueClass> bradatorALFlags = new List<bradatorNameValueClass>();
        public List<bradatorNameValueClass> bradatorALRTFChars = new List<bradatorNameValueClass>();
        public List<bradatorNameValueClass> bradatorALWordDefinitions = new List<bradatorNameValueClass>();
        public List<bradatorNavigationClass> bradatorALNavigations = new List<bradatorNavigationClass>();
        public List<bradatorNavigationItemsClass> bradatorALNavigationItems = new List<bradatorNavigationItemsClass>();
        public List<bradatorNameValueClass> bradatorALImages = new List<bradatorNameValueClass>();

        public bradatorSettingsClass() { bradatorFClearValues(); }

        /// <summary>
        /// Puts the settings back to their starting state, and the constructor calls it, so the
        /// values below override any field initializers. Lists are emptied in place, so anything
        /// holding a reference to one of them sees it empty afterwards.
        /// </summary>
        public void bradatorFClearValues()
        {
            // Among the fields not reset here are the lesson-editing, no-updates, editor and
            // refresh-all-lessons flags, the refresh date, the args array and the RTF-character
            // and word-definition lists; these keep whatever they held before the call.
            bradatorBAbortProgram = false;
            bradatorBForceExit = false;
            bradatorBUpdater = false;
            bradatorBFirstLaunch = false;
            bradatorBImagesAutoSelected = false;

            // -1 for the category and previous node id, 0 for the key id and current node id,
            // matching the field initializers.
            bradatorIOnCategory = -1;
            bradatorINavigationKeyId = 0;
            bradatorINavigationCurrentNodeId = 0;
            bradatorIPreviousNavigationCurrentNodeId = -1;

            // Bare file names with no directory part, so where they point depends on how the using
            // code resolves them.
            bradatorSLogicPath = @"galviBex-logic.txt";
            bradatorSLessonsCompletedPath = @"galviBex-lessonsCompleted.txt";
            // Personal is the user's documents folder; the downloads path is built by appending a
            // backslash and folder name to the profile directory rather than asked of the system.
            bradatorSMyDocumentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            bradatorSMyDownloadsPath = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.UserProfile) + @"\Downloads";
            bradatorSLastWordDefined = "";
            bradatorSProgramPath = "galviBex";
            bradatorSProgramName = "galviBex.exe";
            bradatorSProgramUpdateName = @"galviBex-update.exe";
            // HTML text: a banner image tag followed by a div holding the greeting.
            bradatorSWelcomeMessage = "<img src=\"https://lessons-site.example/galviBex/galviBexBanner.jpg\">"
                                      + "<div>Welcome to galviBex.\r\n\r\nPlease choose on a desired Navigation at top.</div>";
            bradatorSNavigationCurrentNodeId = "";
            // Dropping this reference does not clear the navigation object it pointed to.
            bradatorNavigationCurrent = null;

            bradatorALLogic.Clear();
            bradatorALLessonsLogic.Clear();
            bradatorALNavigations.Clear();
            bradatorALNavigationItems.Clear();
            bradatorALImages.Clear();
            bradatorALFlags.Clear();
            bradatorALLessonsCompleted.Clear();
        }
    }
}
