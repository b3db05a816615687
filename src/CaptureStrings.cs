/*
 * Supplies localized interface text from a WPF ResourceDictionary loaded from a XAML file in the
 * Resources assembly. The static constructor loads that dictionary once, before the class is first
 * used. Each string property passes a fixed key to GetString, which looks the key up on every read
 * and returns the key itself when no entry exists. Because nothing is cached, assigning Source to
 * another XAML file changes what every later property read returns. The single static dictionary
 * field is the only state, and all members share it.
 */
using System;
using System.Linq;
using System.Text;
using System.Resources;
using System.Windows;

namespace VirtualCamera.Resources
{
    /// <summary>
    /// Get strings from Resources files.
    /// A localized file contains all strings for a language.
    /// </summary>
    public static class CaptureStrings
    {
        /// <summary>
        /// The one dictionary behind every lookup. It is read on every property access, so
        /// replacing its Source changes all later results at once.
        /// </summary>
        private static ResourceDictionary _dictionary = null;

        /// <summary>
        /// C# runs this exactly once, before any member of the class is first used, so the
        /// dictionary is already set up when GetString first runs.
        /// </summary>
        static CaptureStrings()
        {
            // Exceptions while loading are swallowed so that type initialization cannot fail. If
            // the Source assignment throws after the dictionary was created, the field holds an
            // empty dictionary, and every lookup then falls back to returning its key.
            try
            {
                // Assigning Source parses and merges the XAML immediately. A missing resource or
                // malformed XAML throws at this point, inside the surrounding try.
                _dictionary = new ResourceDictionary();
                //Resource file is CaptureStrings.xaml
                _dictionary.Source = new Uri(
                   @"pack://application:,,,/Resources;component/Language/CaptureStrings.xaml");

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Get resources file
        /// </summary>
        public static Uri Source
        {
            // Returns whichever XAML location is currently loaded: the default pack URI, or the
            // last value given to the setter.
            get
            {
                return _dictionary.Source;
            }

            // Assigning a different XAML location, for example another language file with the same
            // keys, makes the dictionary reload its entries. Keys absent from the new file fall
            // back to their key text.
            set
            {
                // The assignment is skipped when the field is null, so a failed setup does not
                // make the setter throw.
                if (_dictionary != null)
                    _dictionary.Source = value;
            }
        }

		#region Get String

        /// <summary>
        /// Get string with the key
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns>String</returns>
        public static string GetString(string key)
        {
            // The ResourceDictionary indexer returns null for a key it does not hold, instead of
            // throwing. That null is what drives the fallback below.
            object str = _dictionary[key];
            // A found string is returned as is. A found entry that is not a string becomes null
            // through the as cast. A missing key returns the key text, so GetString("Foo") yields
            // "Foo" and the missing entry stays visible in the interface.
            if (str != null)
                return str as string;
            else
                return key;
        }

        /// <summary>
        /// Every property below makes a fresh dictionary lookup on each read. Nothing is stored, so
        /// the result always reflects the currently loaded Source. For example, OK returns the
        /// entry under "CaptureUI.OK", or the text "CaptureUI.OK" if the file lacks it.
        /// </summary>
        public static string Yes { get { return CaptureStrings.GetString("CaptureUI.Yes"); } }
        public static string No { get { return CaptureStrings.GetString("CaptureUI.No"); } }
        public static string OK { get { return CaptureStrings.GetString("CaptureUI.OK"); } }
        public static string Cancel { get { return CaptureStrings.GetString("CaptureUI.Cancel"); } }
        public static string Open { get { return CaptureStrings.GetString("CaptureUI.Open"); } }
        public static string NeverShowAgain { get { return CaptureStrings.GetString("CaptureUI.NeverShowAgain"); } }

        public static string Video { get { return CaptureStrings.GetString("CaptureUI.Video"); } }
        public static string Image { get { return CaptureStrings.GetString("CaptureUI.Image"); } }
        public static string Settings { get { return CaptureStrings.GetString("CaptureUI.Settings"); } }
        public static string Help { get { return CaptureStrings.GetString("CaptureUI.Help"); } }
        public static string View { get { return CaptureStrings.GetString("CaptureUI.View"); } }

        public static string Exit { get { return CaptureStrings.GetString("CaptureUI.Exit"); } }
        public static string About { get { return CaptureStrings.GetString("CaptureUI.About"); } }
        public static string Browse { get { return CaptureStrings.GetString("CaptureUI.Browse"); } }
        public static string Feedback { get { return CaptureStrings.GetString("CaptureUI.Feedback"); } }
        public static string AlwaysOnTop { get { return CaptureStrings.GetString("CaptureUI.AlwaysOnTop"); } }
        public static string DisableOnTop { get { return CaptureStrings.GetString("CaptureUI.DisableOnTop"); } }

        /// <summary>
        /// The key does not always match the property name. ApplicationName reads
        /// "CaptureUI.AppName", and the XAML entry must use that key.
        /// </summary>
        public static string ApplicationName { get { return CaptureStrings.GetString("CaptureUI.AppName"); } }
        public static string CopyrightInfo { get { return CaptureStrings.GetString("CaptureUI.CopyrightInfo"); } }
        public static string ControlPanelName { get { return CaptureStrings.GetString("CaptureUI.ControlPanelName"); } }
        /// <summary>
        /// OneInstanceRunWarnning is looked up under "CaptureUI.OneInstance", not under its
        /// property name.
        /// </summary>
        public static string OneInstanceRunWarnning { get { return CaptureStrings.GetString("CaptureUI.OneInstance"); } }

        /// <summary>
        /// When adding an entry to the XAML file, copy the key from the getter exactly, because
        /// lookups match the whole key string.
        /// </summary>
        public static string Effect { get { return CaptureStrings.GetString("CaptureUI.Effect"); } }
        public static string VideoSource { get { return CaptureStrings.GetString("CaptureUI.VideoSource"); } }
        public static string Opus { get { return CaptureStrings.GetString("CaptureUI.Opus"); } }
        public static string WebCam { get { return CaptureStrings.GetString("CaptureUI.WebCam"); } }
        public static string MediaFile { get { return CaptureStrings.GetString("CaptureUI.MediaFile"); } }
        public static string SelectWebCam { get { return CaptureStrings.GetString("CaptureUI.SelectWebCam"); } }
        public static string WebCamAdvancedSettings { get { return CaptureStrings.GetString("CaptureUI.WebCamAdvancedSettings"); } }
        public static string AddFile { get { return CaptureStrings.GetString("CaptureUI.AddFile"); } }
        public static string DeleteFile { get { return CaptureStrings.GetString("CaptureUI.DeleteFile"); } }
        public static string ClearAll { get { return CaptureStrings.GetString("CaptureUI.ClearAll"); } }
        public static string Favorite { get { return CaptureStrings.GetString("CaptureUI.Favorite"); } }
        public static string Recent { get { return CaptureStrings.GetString("CapturUI.Recent"); } }
        public static string Added { get { return CaptureStrings.GetString("CapturUI.Added"); } }
        public static string Animation { get { return CaptureStrings.GetString("CaptureUI.Animation"); } }
        public static string Pendant { get { return CaptureStrings.GetString("CaptureUI.Pendant"); } }
        public static string Scene { get { return CaptureStrings.GetString("CaptureUI.Scene"); } }
        public static string Background { get { return CaptureStrings.GetString("CaptureUI.Background"); } }
        public static string FilesAddedFilter { get { return CaptureStrings.GetString("CaptureUI.FilesAddedFilter"); } }
        public static string InvalidFilesTip { get { return CaptureStrings.GetString("CaptureUI.InvalidFilesTip"); } }
        public static string OpenFileDirectory { get { return CaptureStrings.GetString("CaptureUI.OpenFileDirectory"); } }
        public static string ApplyEffect { get { return CaptureStrings.GetString("CaptureUI.ApplyEffect"); } }
        /// <summary>
        /// RemoveEffect reads the "CaptureUI.DeleteEffect" entry, so that key is the one to edit in
        /// the XAML file.
        /// </summary>
        public static string RemoveEffect { get { return CaptureStrings.GetString("CaptureUI.DeleteEffect"); } }
        public static string AddToFavorites { get { return CaptureStrings.GetString("CaptureUI.AddToFavorites"); } }
        public static string Play { get { return CaptureStrings.GetString("CaptureUI.Play"); } }

        /// <summary>
        /// Same pattern as above: one fixed key per property, resolved on each read through
        /// GetString.
        /// </summary>
        public static string MinimumSettings { get { return CaptureStrings.GetString("CaptureUI.MinimumSettings"); } }
        public static string ShowAppPlacement { get { return CaptureStrings.GetString("CaptureUI.ShowAppPlacement"); } }
        public static string Taskbar { get { return CaptureStrings.GetString("CaptureUI.Taskbar"); } }
        public static string Tray { get { return CaptureStrings.GetString("CaptureUI.Tray"); } }
        public static string ShutdownSettings { get { return CaptureStrings.GetString("CaptureUI.ShutdownSettings"); } }
        public static string Folder { get { return CaptureStrings.GetString("CaptureUI.Folder"); } }
        public static string General { get { return CaptureStrings.GetString("CaptureUI.General"); } }
        public static string Recording { get { return CaptureStrings.GetString("CaptureUI.Recording"); } }
        public static string MyPhoto { get { return CaptureStrings.GetString("CaptureUI.MyPhoto"); } }
        public static string MyVideo { get { return CaptureStrings.GetString("CaptureUI.MyVideo"); } }
        public static string CaptureAudio { get { return CaptureStrings.GetString("CaptureUI.CaptureAudio"); } }
        public static string Auto { get { return CaptureStrings.GetString("CaptureUI.Auto"); } }

        public static string AudioFromVideo { get { return CaptureStrings.GetString("CaptureUI.AudioFromVideo"); } }
        public static string FileAudio { get { return CaptureStrings.GetString("CaptureUI.FileAudio"); } }
        public static string Launch { get { return CaptureStrings.GetString("CaptureUI.Launch"); } }
        public static string BootStart { get { return CaptureStrings.GetString("CaptureUI.BootStart"); } }
        public static string ClickCloseButton { get { return CaptureStrings.GetString("CaptureUI.ClickCloseButton"); } }
        public static string AudioInput { get { return CaptureStrings.GetString("CaptureUI.AudioInput"); } }
        public static string ShowMainScreen { get { return CaptureStrings.GetString("CaptureUI.ShowMainScreen"); } }
        public static string SelectedEffect { get { return CaptureStrings.GetString("CaptureUI.SelectedEffect"); } }
        public static string DeviceIsUsed { get { return CaptureStrings.GetString("CaptureUI.DeviceIsUsed"); } }

        /// <summary>
        /// These keys follow the same fallback rule. A language file without, say,
        /// "CaptureUI.Pause" shows that key text wherever Pause is bound.
        /// </summary>
        public static string Pause { get { return CaptureStrings.GetString("CaptureUI.Pause"); } }
        public static string Stop { get { return CaptureStrings.GetString("CaptureUI.Stop"); } }
        public static string Snap { get { return CaptureStrings.GetString("CaptureUI.Snap"); } }
        public static string StopRecording { get { return CaptureStrings.GetString("CaptureUI.StopRecording"); } }
        public static string SetDesktopBackground { get { return CaptureStrings.GetString("CaptureUI.SetDesktopBackground"); } }
        public static string AnimationSpeed { get { return CaptureStrings.GetString("CaptureUI.AnimationSpeed"); } }
        public static string Slow { get { return CaptureStrings.GetString("CaptureUI.Slow"); } }
        public static string Normal { get { return CaptureStrings.GetString("CaptureUI.Normal"); } }
        public static string Fast { get { return CaptureStrings.GetString("CaptureUI.Fast"); } }
        public static string AnimationSize { get { return CaptureStrings.GetString("CaptureUI.AnimationSize"); } }
        public static string SmallImage { get { return CaptureStrings.GetString("CaptureUI.SmallImage"); } }
        public static string MediumImage { get { return CaptureStrings.GetString("CaptureUI.MediumImage"); } }
        public static string LargeImage { get { return CaptureStrings.GetString("CaptureUI.LargeImage"); } }
        public static string MyAnimationFolder { get { return CaptureStrings.GetString("CaptureUI.MyAnimationFolder"); } }
        public static string CopyToQQ { get { return CaptureStrings.GetString("CaptureUI.CoptyToQQ"); } }
        public static string CreateAnimation { get { return CaptureStrings.GetString("CaptureUI.CreateAnimation"); } }
        public static string FileIsInUse { get { return CaptureStrings.GetString("CaptureUI.FileIsInUse"); } }
        public static string ChangeTheme { get { return CaptureStrings.GetString("CaptureUI.ChangeTheme"); } }
        public static string VideoFile { get { return CaptureStrings.GetString("CaptureUI.VideoFile"); } }
        public static string ImageFile { get { return CaptureStrings.GetString("CaptureUI.ImageFile"); } }
        /// <summary>
        /// Adding a new localized string takes two steps: add a getter here that calls GetString
        /// with its key, and add an entry with that same key to each language XAML file that Source
        /// may point to.
        /// </summary>
        public static string AssignFile { get { return CaptureStrings.GetString("CaptureUI.AssignFile"); } }

        #endregion
    }
}
