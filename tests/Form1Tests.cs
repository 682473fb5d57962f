/*
 * Drives Form1 through Desk: each test writes library files into a fresh libraries folder, starts
 * the window, selects items and clicks controls by name. A click returns what each window it
 * opened said, either a message box's text or a window's title, so an empty list means no window
 * appeared. The tests then check those messages, the rewritten .library-ms lines and the list
 * views. The explorer tests start and end real explorer processes, so they depend on Desk running
 * tests one at a time.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LibraryIconChanger.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Start_lists_each_library_by_name_with_its_icon()
        {
            using (var desk = new Desk())
            {
                desk.Library("Music", Desk.Ico);
                desk.Library("Pictures", Desk.Ico);

                Assert.Empty(desk.Start());

                ListView list = desk.Find<ListView>("listViewLibraries");
                // Names are sorted before comparing, so the listing order is not checked.
                Assert.Equal(new[] { "Music", "Pictures" }, desk.Items("listViewLibraries").OrderBy(t => t));
                Assert.Equal(2, list.SmallImageList.Images.Count);
                // Item i shows image i, giving one image per library even though both name the
                // same icon file.
                Assert.Equal(new[] { 0, 1 }, list.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
            }
        }

        [Fact]
        public void Browse_icon_copies_the_icon_and_points_the_selected_library_at_it()
        {
            using (var desk = new Desk())
            {
                string music = desk.Library("Music", Desk.Ico);
                desk.Start();
                desk.Select("listViewLibraries", "Music");

                // The file dialog, titled Open, is answered with placeholder.ico, and no message
                // box follows.
                Assert.Equal(new[] { "Open" }, desk.Click("btnAddNewIcon", Desk.Ico));

                string[] lines = File.ReadAllLines(music);
                // The reference is the third line, where Library wrote it, and stripping the tags
                // leaves the path of the copy.
                string copy = lines[2].Replace("<iconReference>", "").Replace("</iconReference>", "");
                Assert.StartsWith(desk.AppData + @"\LibrariIcon\", copy);
                Assert.Equal(File.ReadAllBytes(Desk.Ico), File.ReadAllBytes(copy));
                // Only the reference line changes, and the other lines keep their text and order.
                Assert.Equal(new[] { "<libraryDescription>", "<isLibraryPinned>true</isLibraryPinned>", lines[2], "</libraryDescription>" }, lines);
                Assert.Equal(new[] { "Music" }, desk.Items("listViewLibraries"));
            }
        }

        [Fact]
        public void Browse_icon_without_a_library_says_so_and_changes_nothing()
        {
            using (var desk = new Desk())
            {
                string music = desk.Library("Music", Desk.Ico);
                string before = File.ReadAllText(music);
                desk.Start();

                // The dialog opens before the missing selection is reported, so both windows
                // appear in this order.
                Assert.Equal(new[] { "Open", "Please, select a library and choose a icon" }, desk.Click("btnAddNewIcon", Desk.Ico));
                Assert.Equal(before, File.ReadAllText(music));
            }
        }

        [Fact]
        public void About_opens_the_about_window()
        {
            using (var desk = new Desk())
            {
                desk.Start();

                // The window that opens has the title About, as Form2 sets it.
                Assert.Equal(new[] { "About" }, desk.Click("labelAbout"));
            }
        }

        [Fact]
        public void Start_shows_default_icons_and_icons_inside_other_dlls()
        {
            using (var desk = new Desk())
            {
                string other = Path.Combine(desk.AppData, "my icons", "other.dll");
                Directory.CreateDirectory(Path.GetDirectoryName(other));
                File.Copy(Desk.Dll, other);
                // These are three reference forms: imageres.dll with a negative resource id, a
                // full path under a folder whose name holds a space followed by an index, and no
                // reference line at all.
                desk.Library("Music", "imageres.dll,-1004");
                desk.Library("Other", other + ",2");
                desk.Library("Videos", null);

                Assert.Empty(desk.Start());

                ListView list = desk.Find<ListView>("listViewLibraries");
                Assert.Equal(new[] { "Music", "Other", "Videos" }, desk.Items("listViewLibraries").OrderBy(t => t));
                // Each library gets an image, including the one without a reference.
                Assert.Equal(3, list.SmallImageList.Images.Count);
            }
        }

        [Fact]
        public void Restore_default_icon_writes_the_default_of_each_library_name()
        {
            using (var desk = new Desk())
            {
                // Each name maps to the resource id expected for it, and Other, which matches none
                // of the other names, expects -1001. For Musik, the third line must become
                // <iconReference>imageres.dll,-1004</iconReference>.
                var defaults = new Dictionary<string, string> { { "Bilder", "-1003" }, { "Videos", "-1005" }, { "Documents", "-1002" }, { "Musik", "-1004" }, { "Other", "-1001" } };
                foreach (string name in defaults.Keys)
                    desk.Library(name, Desk.Ico);
                desk.Start();

                foreach (var library in defaults)
                {
                    desk.Select("listViewLibraries", library.Key);

                    Assert.Empty(desk.Click("btnRemoveIcon"));

                    Assert.Equal("<iconReference>imageres.dll," + library.Value + "</iconReference>", File.ReadAllLines(Path.Combine(desk.Libraries, library.Key + ".library-ms"))[2]);
                    // The image count stays at five, one per library, after every restore instead
                    // of growing with each click.
                    Assert.Equal(5, desk.Find<ListView>("listViewLibraries").SmallImageList.Images.Count);
                }
            }
        }

        [Fact]
        public void Restore_default_icon_without_a_library_says_so_and_changes_nothing()
        {
            using (var desk = new Desk())
            {
                string music = desk.Library("Music", Desk.Ico);
                string before = File.ReadAllText(music);
                desk.Start();

                // Unlike browsing, no file dialog comes first, and only the message appears.
                Assert.Equal(new[] { "Please, select a library and click 'restore default icon'" }, desk.Click("btnRemoveIcon"));
                Assert.Equal(before, File.ReadAllText(music));
            }
        }

        [Fact]
        public void Icon_list_follows_the_path_box()
        {
            using (var desk = new Desk())
            {
                desk.Start();
                // With the path box as the window starts, the icon list holds the items 0 to 4.
                Assert.Equal(new[] { "0", "1", "2", "3", "4" }, desk.Items("listViewIcons"));

                MaskedTextBox path = desk.Find<MaskedTextBox>("maskedTextBoxDll");
                // Setting Text raises no key event, so OnKeyUp is raised by hand. The name
                // imageres.dl matches no file, and the list empties.
                path.Text = "imageres.dl";
                Desk.Raise(path, "OnKeyUp", new KeyEventArgs(Keys.L));
                Assert.Empty(desk.Items("listViewIcons"));
            }
        }

        [Fact]
        public void Select_dll_lists_the_icons_of_the_chosen_file()
        {
            using (var desk = new Desk())
            {
                desk.Start();
                MaskedTextBox path = desk.Find<MaskedTextBox>("maskedTextBoxDll");
                // Emptying the box first means any later items can only come from the chosen file.
                path.Text = "";
                Desk.Raise(path, "OnKeyUp", new KeyEventArgs(Keys.Back));
                Assert.Empty(desk.Items("listViewIcons"));

                // The file dialog is answered with the imageres.dll in the test folder, and the
                // box then holds its full path.
                Assert.Equal(new[] { "Open" }, desk.Click("SelectDLL", Desk.Dll));

                Assert.Equal(Desk.Dll, path.Text);
                Assert.Equal(new[] { "0", "1", "2", "3", "4" }, desk.Items("listViewIcons"));
            }
        }

        [Fact]
        public void Select_icon_from_dll_points_the_selected_library_at_it()
        {
            using (var desk = new Desk())
            {
                string music = desk.Library("Music", Desk.Ico);
                desk.Start();
                desk.Select("listViewLibraries", "Music");
                // The item's text is the icon's index, which becomes the number after the comma in
                // the reference.
                desk.Select("listViewIcons", "3");

                Assert.Empty(desk.Click("btnAdddllIcon"));

                // Only the reference line changes, to the dll name and index 3.
                Assert.Equal(new[] { "<libraryDescription>", "<isLibraryPinned>true</isLibraryPinned>", "<iconReference>imageres.dll,3</iconReference>", "</libraryDescription>" }, File.ReadAllLines(music));
                Assert.Single(desk.Find<ListView>("listViewLibraries").SmallImageList.Images);
            }
        }

        [Fact]
        public void Select_icon_from_dll_without_an_icon_says_so_and_changes_nothing()
        {
            using (var desk = new Desk())
            {
                string music = desk.Library("Music", Desk.Ico);
                string before = File.ReadAllText(music);
                desk.Start();
                desk.Select("listViewLibraries", "Music");

                // A selected library alone is not enough: with no icon chosen, a message appears
                // and the file stays as it was.
                Assert.Equal(new[] { "Please select a dll and a library first" }, desk.Click("btnAdddllIcon"));
                Assert.Equal(before, File.ReadAllText(music));
            }
        }

        [Fact]
        public void View_changes_ends_explorer_and_starts_it_again()
        {
            // old is an explorer of this user, which the click is expected to end.
            using (var desk = new Desk())
            using (Process old = Process.Start("explorer"))
            {
                // others runs as the user nobody, as another session's explorer would.
                int others = desk.OthersExplorer();
                desk.Start();

                // Without CAP_KILL, the test process cannot end the other user's explorer, as for
                // a user who is not root, and the click opens no window.
                Desk.WithoutKillRights(() => Assert.Empty(desk.Click("btnViewChanges")));

                // This user's explorer must end within five seconds, while the other user's
                // explorer keeps running.
                Assert.True(old.WaitForExit(5000));
                Assert.Contains(others, Desk.Explorers());
                // Exactly one more explorer runs, the one started again after the click, and it is
                // ended so the machine is left as before.
                Process.GetProcessById(Desk.Explorers(old.Id, others).Single()).Kill();
            }
        }

        [Fact]
        public void Libraries_link_starts_explorer()
        {
            using (var desk = new Desk())
            {
                desk.Start();

                Assert.Empty(desk.Click("labelLibraries"));

                // Exactly one explorer must be running, the one the link started, which is then
                // ended.
                Process.GetProcessById(Desk.Explorers().Single()).Kill();
            }
        }
    }
}
