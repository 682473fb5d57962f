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

                ListView list = desk.Find<ListView>("listBox1");
                Assert.Equal(new[] { "Music", "Pictures" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                Assert.Equal(2, list.SmallImageList.Images.Count);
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
                desk.Select("listBox1", 0);

                Assert.Equal(new[] { "Open" }, desk.Click("btnAddNewIcon", Desk.Ico));

                string[] lines = File.ReadAllLines(music);
                string copy = lines[2].Replace("<iconReference>", "").Replace("</iconReference>", "");
                Assert.StartsWith(desk.AppData + @"\LibrariIcon\", copy);
                Assert.Equal(File.ReadAllBytes(Desk.Ico), File.ReadAllBytes(copy));
                Assert.Equal(new[] { "<libraryDescription>", "<isLibraryPinned>true</isLibraryPinned>", lines[2], "</libraryDescription>" }, lines);
                Assert.Single(desk.Find<ListView>("listBox1").Items);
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

                Assert.Contains("Please, select a library and choose a icon", desk.Click("btnAddNewIcon", Desk.Ico));
                Assert.Equal(before, File.ReadAllText(music));
            }
        }

        [Fact]
        public void About_opens_the_about_window()
        {
            using (var desk = new Desk())
            {
                desk.Start();

                Assert.Equal(new[] { "About" }, desk.Click("label1"));
            }
        }
    }
}
