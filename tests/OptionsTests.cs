/*
 * Tests the option framework end to end. A TestOptions tree holding each option kind is filled by
 * CreateChangedOptions, then saved to and loaded from the current user's registry, copied,
 * searched for keys, bound to radio buttons, key pickers and picture pickers, and applied through
 * a FileOptionApplier. The last test reads settings written in the older per-section layout
 * through OptionStore. Every registry path and temporary folder ends in m_sKeyName, which is
 * unique to each test instance. Dispose deletes both registry trees after each test, so no run
 * sees another run's values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using Microsoft.Win32;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class OptionsTests : IDisposable
    {
        private const string TEST_KEY_PATH = "Software\\Hockey_Scoreboard_Pro.Tests";
        private const string V2_KEY_PATH = "Software\\VB and VBA Program Settings";
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own GUID-suffixed key.
        /// The "N" format gives 32 hex digits without dashes, which keeps the name a single
        /// registry key segment.
        /// </summary>
        private readonly string m_sKeyName = "OptionsTests " + Guid.NewGuid().ToString("N");

        internal enum SideEnum { Left, Right, Middle }

        /// <summary>
        /// Holds one option of each kind, including nested lists through VideoPlayer, so save,
        /// load, copy and comparison cover every value type. A fresh instance keeps these defaults,
        /// and the tests compare against them.
        /// </summary>
        internal class TestOptions : BaseOptionStructure
        {
            public BooleanOption Flag { get; } = new BooleanOption(false);
            public StringOption Title { get; } = new StringOption("Home");
            public ColorOption Colour { get; } = new ColorOption(Color.Red);
            public KeyOption StartKey { get; } = new KeyOption(Keys.S);
            public KeyOption StopKey { get; } = new KeyOption(Keys.T);
            public EnumOption<SideEnum> Side { get; } = new EnumOption<SideEnum>(SideEnum.Left);
            public BaseOptionValue<TimeSpan> Length { get; } = new BaseOptionValue<TimeSpan>(TimeSpan.FromMinutes(20));
            public BaseOptionValue<long> Count { get; } = new BaseOptionValue<long>(2);
            public PictureOption Logo { get; } = new PictureOption();
            public VideoPlayerOption VideoPlayer { get; } = new VideoPlayerOption();
        }

        /// <summary>
        /// Moves every option except StopKey away from its default and adds one queue with one
        /// video, so a round trip that dropped any value or list item would fail IsEqual. StopKey
        /// keeps T, which the key-search test relies on.
        /// </summary>
        private static TestOptions CreateChangedOptions()
        {
            var TheOptions = new TestOptions();
            TheOptions.Flag.Value = true;
            TheOptions.Title.Value = "Visitors";
            // The alpha of 128 checks that the colour keeps its transparency through storage, not
            // just its RGB.
            TheOptions.Colour.Value = Color.FromArgb(128, 10, 20, 30);
            TheOptions.StartKey.Value = Keys.Insert;
            TheOptions.Side.Value = SideEnum.Middle;
            TheOptions.Length.Value = TimeSpan.FromSeconds(95.5);
            TheOptions.Count.Value = 5;
            TheOptions.Logo.Value = "C:\\logo.png";
            var TheQueue = new VideoPlayerOptionVideoQueue();
            TheQueue.Name.Value = "Video 1";
            TheQueue.TriggerKey.Value = Keys.Q;
            TheQueue.PlayOrder.Value = VideoPlayerOptionVideoQueue.PlayOrderEnum.Random;
            var TheVideo = new VideoPlayerOptionVideo();
            TheVideo.VideoFile.Value = "C:\\intro.mp4";
            TheQueue.Videos.Add(TheVideo);
            TheOptions.VideoPlayer.VideoQueues.Add(TheQueue);
            return TheOptions;
        }

        public void Dispose()
        {
            // The false argument makes a missing tree no error, since most tests write to only one
            // of the two paths, or to neither.
            Registry.CurrentUser.DeleteSubKeyTree(TEST_KEY_PATH + "\\" + m_sKeyName, false);
            Registry.CurrentUser.DeleteSubKeyTree(V2_KEY_PATH + "\\" + m_sKeyName, false);
        }

        [Fact]
        public void SavedStructureLoadsBackEveryValueAndOnlyTheSavedListItems()
        {
            var TheOptions = CreateChangedOptions();
            var TheStorage = new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, TEST_KEY_PATH + "\\" + m_sKeyName, TheOptions);
            // Saving with a second queue, then saving again after removing it, checks that the
            // later save clears the list item the earlier one wrote. The load below must find a
            // single queue.
            TheOptions.VideoPlayer.VideoQueues.Add(new VideoPlayerOptionVideoQueue());
            TheStorage.Save();
            TheOptions.VideoPlayer.VideoQueues.RemoveAt(1);
            TheStorage.Save();

            var Loaded = new TestOptions();
            // Shows the fresh instance starts out different, so the later IsEqual can only pass
            // because Load filled it.
            Assert.False(Loaded.IsEqual(TheOptions));
            new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, TEST_KEY_PATH + "\\" + m_sKeyName, Loaded).Load();

            Assert.True(Loaded.IsEqual(TheOptions));
            Assert.True(Loaded.Flag.Value);
            Assert.Equal("Visitors", Loaded.Title.Value);
            // Compared by ToArgb because a colour rebuilt from stored numbers is not a named
            // colour, and Color equality also compares the name.
            Assert.Equal(Color.FromArgb(128, 10, 20, 30).ToArgb(), Loaded.Colour.Value.ToArgb());
            Assert.Equal(Keys.Insert, Loaded.StartKey.Value);
            Assert.Equal(SideEnum.Middle, Loaded.Side.Value);
            Assert.Equal(TimeSpan.FromSeconds(95.5), Loaded.Length.Value);
            Assert.Equal(5L, Loaded.Count.Value);
            Assert.Equal("C:\\logo.png", Loaded.Logo.Value);
            var LoadedQueue = Assert.Single(Loaded.VideoPlayer.VideoQueues);
            Assert.Equal("Video 1", LoadedQueue.Name.Value);
            Assert.Equal(Keys.Q, LoadedQueue.TriggerKey.Value);
            Assert.Equal(VideoPlayerOptionVideoQueue.PlayOrderEnum.Random, LoadedQueue.PlayOrder.Value);
            Assert.Equal("C:\\intro.mp4", Assert.Single(LoadedQueue.Videos).VideoFile.Value);
            // The file options come back in tree order: the top-level Logo first, then each video
            // file inside the queues.
            Assert.Equal(new[] { "C:\\logo.png", "C:\\intro.mp4" }, FileOption.GetFilesFromOptionsStructure(Loaded).ConvertAll(f => f.Value));
        }

        [Fact]
        public void CopyIsIndependentOfItsOriginal()
        {
            var Original = CreateChangedOptions();
            var TheCopy = new TestOptions();
            TheCopy.Copy(Original);
            Assert.True(TheCopy.IsEqual(Original));

            Original.Title.Value = "Changed";
            Original.VideoPlayer.VideoQueues[0].Name.Value = "Changed";
            Original.VideoPlayer.VideoQueues[0].Videos.Clear();
            Original.VideoPlayer.VideoQueues.Add(new VideoPlayerOptionVideoQueue());

            Assert.Equal("Visitors", TheCopy.Title.Value);
            var CopiedQueue = Assert.Single(TheCopy.VideoPlayer.VideoQueues);
            Assert.Equal("Video 1", CopiedQueue.Name.Value);
            Assert.Single(CopiedQueue.Videos);
            Assert.False(TheCopy.IsEqual(Original));
        }

        [Fact]
        public void KeyOptionFindsTheOtherOptionHoldingAKeyAcrossTheTree()
        {
            var TheOptions = CreateChangedOptions();
            // The key search below, like the key binding test, runs on a structure that has been
            // through Copy.
            TheOptions.Copy(CreateChangedOptions());
            var TheQueue = TheOptions.VideoPlayer.VideoQueues[0];

            // Searching from StopKey for Q crosses into the nested queue list and returns the very
            // TriggerKey object.
            Assert.Same(TheQueue.TriggerKey, TheOptions.StopKey.GetKeyOptionUsingKeyExcludingSelf(Keys.Q));
            Assert.Same(TheOptions.StopKey, TheQueue.TriggerKey.GetKeyOptionUsingKeyExcludingSelf(Keys.T));
            // StopKey itself holds T, and the search skips the option it starts from, so nothing
            // is found. Keys.None matches no option.
            Assert.Null(TheOptions.StopKey.GetKeyOptionUsingKeyExcludingSelf(Keys.T));
            Assert.Null(TheOptions.StopKey.GetKeyOptionUsingKeyExcludingSelf(Keys.None));
            // F1 counts as a disallowed key for a key option, while an arrow key such as Left is
            // allowed.
            Assert.True(TheOptions.StopKey.IsKeyDisallowed(Keys.F1));
            Assert.False(TheOptions.StopKey.IsKeyDisallowed(Keys.Left));
        }

        [Fact]
        public void RadioButtonBindingSetsOptionFromButtonAndButtonFromOption()
        {
            var TheOption = new EnumOption<SideEnum>(SideEnum.Middle);
            var LeftButton = new RadioButton();
            var RightButton = new RadioButton();
            var ThePanel = new Panel();
            ThePanel.Controls.Add(LeftButton);
            ThePanel.Controls.Add(RightButton);
            // Each pair ties one enum value to one button. The binding reads the option when it is
            // created and then follows changes both ways until it is disposed.
            using (var TheBinding = new RadioButtonBinding<SideEnum, EnumOption<SideEnum>>(TheOption, new[] {
                new RadioButtonBinding<SideEnum, EnumOption<SideEnum>>.ValueRadioButtonPair(SideEnum.Left, LeftButton),
                new RadioButtonBinding<SideEnum, EnumOption<SideEnum>>.ValueRadioButtonPair(SideEnum.Right, RightButton) }))
            {
                // Middle has no button: the default component value (Left) is shown, the option
                // keeps its value.
                Assert.True(LeftButton.Checked);
                Assert.Equal(SideEnum.Middle, TheOption.Value);

                // Checking a button writes its paired value into the option.
                RightButton.Checked = true;
                Assert.Equal(SideEnum.Right, TheOption.Value);

                TheOption.Value = SideEnum.Left;
                Assert.True(LeftButton.Checked);
                // Both buttons share the panel, so checking Left through the option clears Right
                // by the usual radio grouping.
                Assert.False(RightButton.Checked);
            }
            // After the binding is disposed, button changes no longer reach the option, which
            // keeps Left.
            RightButton.Checked = true;
            Assert.Equal(SideEnum.Left, TheOption.Value);
        }

        [Fact]
        public void KeySelectTakesAKeyFromTheOptionHoldingItAndRefusesFixedKeys()
        {
            var TheOptions = new TestOptions();
            TheOptions.Copy(new TestOptions());
            var StartSelect = new KeySelect();
            var StopSelect = new KeySelect();
            using (var TheBindings = new KeyBindingList())
            {
                TheBindings.Add(StartSelect, TheOptions.StartKey);
                TheBindings.Add(StopSelect, TheOptions.StopKey);
                Assert.Equal(Keys.S, StartSelect.KeyCode);

                // T is held by StopKey, so choosing it for StartKey moves it: StartKey takes T,
                // and StopKey and its picker drop to None.
                StartSelect.KeyCode = Keys.T;
                Assert.Equal(Keys.T, TheOptions.StartKey.Value);
                Assert.Equal(Keys.None, TheOptions.StopKey.Value);
                Assert.Equal(Keys.None, StopSelect.KeyCode);

                // F2 is refused as a fixed key, so both the option and the picker stay at None.
                StopSelect.KeyCode = Keys.F2;
                Assert.Equal(Keys.None, TheOptions.StopKey.Value);
                Assert.Equal(Keys.None, StopSelect.KeyCode);
            }
        }

        [Fact]
        public void ChosenPictureIsCopiedIntoTheImportFolderUnderAFreeName()
        {
            // The folder name reuses the unique key name. The finally block removes the folder
            // with every copy made into it.
            string TheFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), m_sKeyName);
            string SourceFolder = System.IO.Path.Combine(TheFolder, "source");
            System.IO.Directory.CreateDirectory(SourceFolder);
            try
            {
                string TheSource = System.IO.Path.Combine(SourceFolder, "logo.png");
                System.IO.File.WriteAllText(TheSource, "picture");
                var TheOptions = new TestOptions();
                var ThePictureSelect = new PictureSelect();
                var TheImportedFiles = new BaseOptionList<StringOption>();
                // ImportFolder is where chosen pictures are copied, and ImportedFiles collects
                // each copy as it is made.
                using (var TheBindings = new PictureBindingList { ImportFolder = TheFolder, ImportedFiles = TheImportedFiles })
                {
                    TheBindings.Add(ThePictureSelect, TheOptions.Logo);
                    // Choosing a file outside the import folder copies it there under its own name
                    // and points both the option and the picker at the copy.
                    ThePictureSelect.Picture = TheSource;
                    string FirstCopy = System.IO.Path.Combine(TheFolder, "logo.png");
                    Assert.Equal(FirstCopy, TheOptions.Logo.Value);
                    Assert.Equal(FirstCopy, ThePictureSelect.Picture);
                    Assert.True(System.IO.File.Exists(FirstCopy));

                    ThePictureSelect.Picture = "";
                    // logo.png already exists in the import folder, so the second copy of the same
                    // source is named "logo (2).png".
                    ThePictureSelect.Picture = TheSource;
                    Assert.Equal(System.IO.Path.Combine(TheFolder, "logo (2).png"), TheOptions.Logo.Value);

                    // A file already inside the import folder is used in place. No third copy is
                    // made, and the list below holds only the two copies in the order they were
                    // made.
                    ThePictureSelect.Picture = FirstCopy;
                    Assert.Equal(FirstCopy, TheOptions.Logo.Value);
                    Assert.Equal(new[] { FirstCopy, System.IO.Path.Combine(TheFolder, "logo (2).png") }, System.Linq.Enumerable.Select(TheImportedFiles, f => f.Value));
                }
            }
            finally
            {
                System.IO.Directory.Delete(TheFolder, true);
            }
        }

        [Fact]
        public void FileOptionApplierAppliesTheFileToUseUntilDisposed()
        {
            var ThePicture = new PictureOption("C:\\first.png");
            var Applied = new System.Collections.Generic.List<string>();
            // The applier calls the handler once on creation with the current value, then again on
            // each change, and the list collects every call.
            var TheApplier = new FileOptionApplier(ThePicture, (sender, UseFilePath) => Applied.Add(UseFilePath));
            ThePicture.UseFilePath = "D:\\local\\first.png";
            // Setting Value resets UseFilePath to the new value, replacing the local path set just
            // before, and the handler receives the new path.
            ThePicture.Value = "C:\\second.png";
            Assert.Equal("C:\\second.png", ThePicture.UseFilePath);
            TheApplier.Dispose();
            // After Dispose the handler is no longer called, so third.png never reaches the list.
            ThePicture.Value = "C:\\third.png";
            Assert.Equal(new[] { "C:\\first.png", "C:\\second.png" }, Applied);
        }

        [Fact]
        public void OptionStoreReadsThePreviousVersionAndFallsBackToDefaults()
        {
            // Writes settings in the older layout under the VB and VBA Program Settings key. Each
            // kind (Key, Text, Color, Time) gets its own subkey, every value is a string, and keys
            // are stored as their integer codes.
            using (RegistryKey TheKey = Registry.CurrentUser.CreateSubKey(V2_KEY_PATH + "\\" + m_sKeyName + "\\Key"))
            {
                TheKey.SetValue("Start", ((int)Keys.Insert).ToString());
                TheKey.SetValue("Help", ((int)Keys.Escape).ToString());
            }
            using (RegistryKey TheKey = Registry.CurrentUser.CreateSubKey(V2_KEY_PATH + "\\" + m_sKeyName + "\\Text"))
            {
                TheKey.SetValue("TeamNameHome", "Tigers");
                // An empty string counts as a stored value, not a missing one, so it loads as ""
                // rather than the default "0".
                TheKey.SetValue("Thickness", "");
            }
            using (RegistryKey TheKey = Registry.CurrentUser.CreateSubKey(V2_KEY_PATH + "\\" + m_sKeyName + "\\Color"))
            {
                TheKey.SetValue("Scores", Color.Blue.ToArgb().ToString());
                // A value that does not parse as a colour falls back to the default Green.
                TheKey.SetValue("Period", "not a colour");
            }
            using (RegistryKey TheKey = Registry.CurrentUser.CreateSubKey(V2_KEY_PATH + "\\" + m_sKeyName + "\\Time"))
            {
                TheKey.SetValue("PeriodLength", "00:15:00");
            }

            var TheStore = new OptionStore();
            // Escape is disallowed before loading, so the stored Help value of Escape is refused
            // and Help keeps its default H.
            TheStore.KeyDisallow(Keys.Escape);
            TheStore.KeyAdd("Start", Keys.S);
            TheStore.KeyAdd("Help", Keys.H);
            TheStore.KeyAdd("Clear", Keys.Back);
            TheStore.TextAdd("TeamNameHome", "Home Team");
            TheStore.TextAdd("TeamNameVisitor", "Visitor Team");
            TheStore.TextAdd("Thickness", "0");
            TheStore.ColorAdd("Scores", Color.Orange, "");
            TheStore.ColorAdd("Period", Color.Green);
            TheStore.TimeAdd("PeriodLength", TimeSpan.FromMinutes(20));
            TheStore.TimeAdd("TimeOutLength", TimeSpan.FromSeconds(30));
            // Names with no stored value, such as Clear, TeamNameVisitor and TimeOutLength, keep
            // the default given to their add call.
            TheStore.LoadFromRegistry(m_sKeyName);

            Assert.Equal(Keys.Insert, TheStore["Start"]);
            Assert.Equal(Keys.H, TheStore["Help"]);
            Assert.Equal(Keys.Back, TheStore["Clear"]);
            Assert.Equal("Tigers", TheStore.get_Text("TeamNameHome"));
            Assert.Equal("Visitor Team", TheStore.get_Text("TeamNameVisitor"));
            Assert.Equal("", TheStore.get_Text("Thickness"));
            Assert.Equal(Color.Blue.ToArgb(), TheStore.get_Color("Scores").ToArgb());
            // The fallback returns the default Green itself, so direct Color equality holds here,
            // unlike for the loaded Blue above.
            Assert.Equal(Color.Green, TheStore.get_Color("Period"));
            // "00:15:00" parses as 15 minutes and replaces the 20-minute default.
            Assert.Equal(TimeSpan.FromMinutes(15), TheStore.get_Time("PeriodLength"));
            Assert.Equal(TimeSpan.FromSeconds(30), TheStore.get_Time("TimeOutLength"));
        }
    }
}
