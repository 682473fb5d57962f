/*
 * Lists the Windows library definition files (.library-ms) from the user's roaming Libraries
 * folder, each with its current icon, and changes a library's icon by rewriting the iconReference
 * line in its file. LoadUp fills the shared Files list, an image list and listViewLibraries in one
 * pass, so the list view's selected index is also the index into Files. Every editing handler
 * reads the selected file into memory, writes it back with a new iconReference, then calls LoadUp
 * again. IconsAdding fills listViewIcons from the module named in maskedTextBoxDll through
 * LoadIco, storing each icon's ExtractIconEx index as the item text. btnAdddllIcon_Click later
 * writes that index back as "module,index".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LibraryIconChanger
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Mirrors the Win32 MARGINS layout; sequential layout keeps the field order that
        /// DwmExtendFrameIntoClientArea expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MARGINS
        {
            public int cxLeftWidth;
            public int cxRightWidth;
            public int cyTopHeight;
            public int cyBottomHeight;
        }
        /// <summary>
        /// Returns an HRESULT, which LoadUp does not check.
        /// </summary>
        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);
        /// <summary>
        /// Fills up to nIcons large and small handles starting at iconIndex; a negative iconIndex
        /// selects the icon whose resource ID is its absolute value, so -1003 means resource 1003.
        /// </summary>
        [DllImport("Shell32.dll")]
        public static extern int ExtractIconEx(string libName, int iconIndex, IntPtr[] largeIcon, IntPtr[] smallIcon, int nIcons);
        /// <summary>
        /// Every handle obtained from ExtractIconEx is released through this.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);
        /// <summary>
        /// Length of every handle array passed to ExtractIconEx; only element 0 of each array is
        /// read or destroyed.
        /// </summary>
        int numIcons = 1;
        /// <summary>
        /// Library file paths in the same order as listViewLibraries items and their image indices;
        /// handlers index it with SelectedIndices[0].
        /// </summary>
        List<string> Files = new List<string>();
        public Form1()
        {
            InitializeComponent();

            // LoadUp reads this.Handle, which creates the window handle if it does not exist yet.
            LoadUp();

            try
            {
                // Exceptions are swallowed so the form still opens with an empty icon list.
                IconsAdding();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tries icon positions 0, 1, 2 and so on until LoadIco returns null, then resource IDs -2,
        /// -3 and so on in the same way, so each run stops at its first gap. Example: a module with
        /// positions 0 to 2 and resource IDs 2 and 3 but not 4 yields items "0", "1", "2", "-2",
        /// "-3". Item n gets image n because both lists are appended in the same loop.
        /// </summary>
        private void IconsAdding()
        {
   
                // The icon list is rebuilt from the path currently in maskedTextBoxDll.
                listViewIcons.Clear();
                List<string> lIconIndex = new List<string>();
                ImageList ilist = new ImageList();

                // Every extracted icon is scaled to 28x28 in the large-icon view, whatever its
                // source size.
                ilist.ImageSize = new Size(28, 28);

                bool continueLoop = true;
                int index = 0;

                while (continueLoop == true)
                {
                    Icon ico = LoadIco(maskedTextBoxDll.Text, index);
                    if (ico != null)
                    {
                        ilist.Images.Add(ico);
                        lIconIndex.Add(index.ToString());
                        index++;
                    }
                    else
                    {
                        continueLoop = false;
                    }
                }
                continueLoop = true;
                index = -2;
                while (continueLoop == true)
                {
                    Icon ico = LoadIco(maskedTextBoxDll.Text, index);
                    if (ico != null)
                    {
                        ilist.Images.Add(ico);
                        lIconIndex.Add(index.ToString());
                        index--;
                    }
                    else
                    {
                        continueLoop = false;
                    }
                }

                // The previous image list is disposed before it is replaced, so rebuilding on
                // every key press does not pile up image lists.
                listViewIcons.LargeImageList?.Dispose();
                listViewIcons.LargeImageList = ilist;

                index = 0;
                foreach (string s in lIconIndex)
                {
                    // Add(text, imageIndex) pairs the index string with the image at the same
                    // position.
                    listViewIcons.Items.Add(s, index);
                    index++;
                }

        }
        /// <summary>
        /// Rebuilds the library list from disk. For each file it keeps the text of the last
        /// iconReference line, then tries in turn: loading it as an image file, extracting the
        /// small icon from "file,index" with spaces removed, extracting the large icon with the
        /// path as written, and finally imageres.dll resource 1001. It runs at construction and
        /// after every edit.
        /// </summary>
        private void LoadUp()
        {
            MARGINS margins;

            margins.cxLeftWidth = 0;

            margins.cxRightWidth = 0;

            margins.cyTopHeight = 0;

            margins.cyBottomHeight = 0;

            IntPtr wndHandle = this.Handle;

            // Zero on every side extends no frame into the client area.
            DwmExtendFrameIntoClientArea(wndHandle, ref margins);





            listViewLibraries.Items.Clear();
            // Clear also removes the columns, which is why the column is added again below;
            // without Clear the header would repeat on every reload.
            listViewLibraries.Clear();
            listViewLibraries.View = View.Details;
            Files = new List<string>();
  
                listViewLibraries.Columns.Add("Libraries");
                ImageList ilist = new ImageList();

            try
            {
                AddLog("Initialize components");




                // Directory.GetFiles throws if this folder is missing; the outer catch then shows
                // the message and the list stays empty.
                string  path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Windows\Libraries";

                AddLog("Get folder path");

                AddLog("Search for files");

                // Files, ilist and listViewLibraries items are filled in the same order. Every library file
                // must add exactly one image, or the image indices and SelectedIndices-to-Files
                // lookups shift.
                foreach (string s in Directory.GetFiles(path))
                {
                    // A substring test, so any path containing ".library-ms" is taken, not only
                    // that extension.
                    if (s.Contains(".library-ms"))
                    {
                        Files.Add(s);
                        StreamReader sr = new StreamReader(s);
                        string lIconLocation = "";
                        while (!sr.EndOfStream)
                        {
                            string dat = sr.ReadLine();
                            if (dat.Contains("<iconReference>"))
                            {
                                // Only the tags are removed, so indentation stays in the value;
                                // the first ExtractIconEx attempt strips spaces from the file
                                // part.
                                lIconLocation = dat.Replace("<iconReference>", "").Replace("</iconReference>", "");
                            }
                        }
                        sr.Close();

                        if(lIconLocation == "")
                        {
                            // A library with no iconReference is shown with imageres.dll resource
                            // 1001.
                            lIconLocation = @"imageres.dll,-1001";
                        }
                        try
                        {
                            // Succeeds only for a plain image path such as a copied .ico. A
                            // "file,index" reference throws and falls through to ExtractIconEx.
                            // The image is read from memory, so the file is not kept locked.
                            Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(lIconLocation)));
                            ilist.Images.Add(img);
                        }
                        catch
                        {
                            try
                            {
                                IntPtr[] bIcons = new IntPtr[numIcons];
                                IntPtr[] sIcons = new IntPtr[numIcons];
                            
                                // Example: "imageres.dll,-1003" gives file imageres.dll and index
                                // -1003. A value with no comma throws at [1], and a non-numeric
                                // index throws in Convert, both moving to the next fallback.
                                ExtractIconEx(lIconLocation.Split(',')[0].Replace(" ", ""), Convert.ToInt32(lIconLocation.Split(',')[1]), bIcons, sIcons, numIcons);
                                // If nothing was extracted, the zero handle makes FromHandle throw
                                // and the next fallback runs.
                                Icon ico = Icon.FromHandle(sIcons[0]);
                                ilist.Images.Add(ico);
                                DestroyIcon(bIcons[0]);
                                DestroyIcon(sIcons[0]);
                            }
                            catch
                            {
                                try
                                {
                                    IntPtr[] bIcons = new IntPtr[numIcons];
                                    IntPtr[] sIcons = new IntPtr[numIcons];

                                    // This attempt keeps the file part as written, spaces
                                    // included, and uses the large icon.
                                    ExtractIconEx(lIconLocation.Split(',')[0], Convert.ToInt32(lIconLocation.Split(',')[1]), bIcons, sIcons, numIcons);
                                    Icon ico = Icon.FromHandle(bIcons[0]);
                                    ilist.Images.Add(ico);
                                    DestroyIcon(bIcons[0]);
                                    DestroyIcon(sIcons[0]);
                                }
                                catch 
                                {

                                    IntPtr[] bIcons = new IntPtr[numIcons];
                                    IntPtr[] sIcons = new IntPtr[numIcons];

                                    // Last fallback; an exception here reaches the outer catch and
                                    // stops the reload for the remaining files.
                                    ExtractIconEx(@"imageres.dll", -1001, bIcons, sIcons, numIcons);
                                    Icon ico = Icon.FromHandle(sIcons[0]);
                                    ilist.Images.Add(ico);
                                    DestroyIcon(bIcons[0]);
                                    DestroyIcon(sIcons[0]);
                                }
                            }

                        }

                    }
                           
                   
                   
                }

                // The old image list is disposed before the new one is assigned.
                listViewLibraries.SmallImageList?.Dispose();
                listViewLibraries.SmallImageList = ilist;


                AddLog("Add Librarie names to list");
                int index = 0;
                foreach (string s in Files)
                {
                    listViewLibraries.Items.Add(Path.GetFileNameWithoutExtension(s));
                    listViewLibraries.Items[index].ImageIndex = index;
                    index++;
                }

                // Sizes the single column to the widest library name.
                listViewLibraries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error thrown", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Writes to the console only; nothing is shown in the form.
        /// </summary>
        void AddLog(string Log)
        {
            Console.WriteLine(Log);
        }


        /// <summary>
        /// Copies the chosen .ico into AppData\LibrariIcon under a free random name from 0 to 999,
        /// points the selected library's iconReference at the copy, and reloads. The selected file
        /// is read before anything is copied, so a missing selection throws
        /// ArgumentOutOfRangeException and nothing is written.
        /// </summary>
        private void btnAddNewIcon_Click(object sender, EventArgs e)
        {
       
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon");
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                InitialDirectory = @"Libraries\Pictures\",
                Filter = "Icon file(*.ico)|*.ico"
            };

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    // With no library selected, SelectedIndices[0] throws
                    // ArgumentOutOfRangeException, which the first catch turns into a prompt.
                    StreamReader SR = new StreamReader(Files[listViewLibraries.SelectedIndices[0]]);
                    List<string> data = new List<string>();

                    while (!SR.EndOfStream)
                    {
                        data.Add(SR.ReadLine());
                    }

                    SR.Close();
                    SR.Dispose();

                    string InFile = "";

                    Random random = new Random();
                    string newFile = random.Next(0, 1000).ToString();
                    // Draws again while the name is taken, so no other library's icon is overwritten.
                    while (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon\" + newFile + ".ico"))
                    {
                        newFile = random.Next(0, 1000).ToString();
                    }

                    foreach (String file in openFileDialog1.FileNames)
                    {
                        InFile = file;
                    }
                    // With the default single-select dialog, FileNames has one entry.
                    File.Copy(InFile, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon\" + newFile + ".ico", true);

                    // StreamWriter truncates the file; its whole content was already buffered in
                    // data, so reading and writing never overlap.
                    StreamWriter SW = new StreamWriter(Files[listViewLibraries.SelectedIndices[0]]);

                    foreach (string da in data)
                    {
                        // Every existing iconReference line is dropped, and the new one is written
                        // after each line containing isLibraryPinned. A file without that tag is
                        // left with no iconReference, which LoadUp shows as imageres.dll,-1001.
                        if (!da.Contains("<iconReference>"))
                        {
                            SW.WriteLine(da);
                            if (da.Contains("<isLibraryPinned>"))
                            {
                                SW.WriteLine("<iconReference>" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon\" + newFile + ".ico</iconReference>");
                            }
                        }
                    }
                    SW.Close();
                    SW.Dispose();
                    // Rebuilds Files and the list so the new icon appears.
                    LoadUp();


                }
                catch (ArgumentOutOfRangeException)
                {
                    MessageBox.Show("Please, select a library and choose a icon", "7LiBraryIconsChanger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Exeption thrown", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnRemoveIcon_Click(object sender, EventArgs e)
        {
            
            RestoreDefaultIcon();
            
        }

        /// <summary>
        /// Replaces the selected library's iconReference with an imageres.dll resource chosen from
        /// its name in English or German: pictures/bilder 1003, videos 1005, documents/dokumente
        /// 1002, music/musik 1004, anything else 1001. The tests run in that order, so a name
        /// containing both "pictures" and "music" gets 1003.
        /// </summary>
        void RestoreDefaultIcon()
        {
            

            try
            {
                
                int selectedIndex = -1;

                bool librarySelected = true;
                try
                {
                    // SelectedIndices[0] throws when nothing is selected; the catch clears the
                    // flag so no file is opened.
                    selectedIndex = listViewLibraries.SelectedIndices[0];
                }
                catch
                {
                    librarySelected = false;

                    MessageBox.Show("Please, select a library and click 'restore default icon'", "7LiBraryIconsChanger", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (librarySelected)
                {
                    List<string> Data = new List<string>();
                    StreamReader SR = new StreamReader(Files[selectedIndex]);

                    while (!SR.EndOfStream)
                    {
                        Data.Add(SR.ReadLine());
                    }
                    SR.Close();
                    SR.Dispose();

                    // Truncates the file only after its lines were buffered in Data.
                    StreamWriter SW = new StreamWriter(Files[listViewLibraries.SelectedIndices[0]]);
                    foreach (string d in Data)
                    {
                        if (!d.Contains("<iconReference>"))
                        {
                            SW.WriteLine(d);
                            if (d.Contains("<isLibraryPinned>"))
                            {
                             
                                    // The test is case-insensitive because of ToLower. Example: an
                                    // item named "My Music" matches "music" and gets -1004.
                                    if (listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].ToString().ToLower().Contains("pictures") || listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].ToString().ToLower().Contains("bilder"))
                                    {
                                        SW.WriteLine("<iconReference>imageres.dll,-1003</iconReference>");
                                    }
                                    else if (listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].ToString().ToLower().Contains("videos"))
                                    {
                                        SW.WriteLine("<iconReference>imageres.dll,-1005</iconReference>");
                                    }
                                    else if (listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].ToString().ToLower().Contains("documents") || listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].ToString().ToLower().Contains("dokumente"))
                                    {
                                        SW.WriteLine("<iconReference>imageres.dll,-1002</iconReference>");
                                    }
                                    else if (listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].ToString().ToLower().Contains("music") || listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].ToString().ToLower().Contains("musik"))
                                    {
                                        SW.WriteLine("<iconReference>imageres.dll,-1004</iconReference>");
                                    }
                                    else
                                    {
                                        SW.WriteLine("<iconReference>imageres.dll,-1001</iconReference>");
                                    }
                                
                            }
                        }
                    }
                    SW.Close();
                    SW.Dispose();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Exeption thrown", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs whether the rewrite succeeded, failed or was skipped.
            LoadUp();
        }

        /// <summary>
        /// Points the selected library at the icon selected in listViewIcons, written as
        /// "module,index" from maskedTextBoxDll and the item text. Any failure, such as no icon or
        /// library selected or no icon at that index, shows one generic message. The reload runs
        /// either way.
        /// </summary>
        private void btnAdddllIcon_Click(object sender, EventArgs e)
        {
          
            IntPtr[] sIcons = new IntPtr[numIcons];
            IntPtr[] bIcons = new IntPtr[numIcons];

            try
            {


                // The item text is the index IconsAdding stored, e.g. "-3" becomes -3;
                // SelectedItems[0] throws when no icon is selected.
                ExtractIconEx(maskedTextBoxDll.Text, Convert.ToInt32(listViewIcons.SelectedItems[0].Text), bIcons, sIcons, numIcons);

                // A zero large-icon handle makes this throw, so an index that yields no icon
                // reaches the catch before the library file is touched.
                Icon ico = Icon.FromHandle(bIcons[0]);

                Icon.FromHandle(sIcons[0]);

                ico.ToBitmap().Dispose();
                DestroyIcon(bIcons[0]);
                DestroyIcon(sIcons[0]);



                List<string> Data = new List<string>();
                StreamReader SR = new StreamReader(Files[listViewLibraries.SelectedIndices[0]]);

                while (!SR.EndOfStream)
                {
                    Data.Add(SR.ReadLine());
                }
                SR.Close();
                SR.Dispose();

                // Removes LibrariIcon\<library name>.ico if such a file exists.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon\" + listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].Text + ".ico"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon\" + listViewLibraries.Items[listViewLibraries.SelectedIndices[0]].Text + ".ico");
                }

                StreamWriter SW = new StreamWriter(Files[listViewLibraries.SelectedIndices[0]]);
                foreach (string d in Data)
                {
                    if (!d.Contains("<iconReference>"))
                    {
                        SW.WriteLine(d);

                        if (d.Contains("<isLibraryPinned>"))
                        {
                            // Example: module text "imageres.dll" and item "-3" give
                            // imageres.dll,-3.
                            SW.WriteLine("<iconReference>" + maskedTextBoxDll.Text + "," + Convert.ToInt32(listViewIcons.SelectedItems[0].Text) + "</iconReference>");
                        }
                    }
                }
                SW.Close();
                SW.Dispose();
            }
            catch
            {
                MessageBox.Show("Please select a dll and a library first");
            }
                LoadUp();
        }

        /// <summary>
        /// Returns a cloned icon for the module and index, or null on any failure. IconsAdding
        /// treats null as the end of a sequence.
        /// </summary>
        private Icon LoadIco(string dll, int Index)
        {
            Icon ico = null;

            try
            {
                try
                {
                    IntPtr[] sIcons = new IntPtr[numIcons];
                    IntPtr[] bIcons = new IntPtr[numIcons];


                    // The array passed first receives the large icon. If nothing is extracted the
                    // handle stays zero, Icon.FromHandle throws, and the catch retries with the
                    // small one.
                    ExtractIconEx(dll, Index, bIcons, sIcons, numIcons);

                    // The clone owns its own handle, so both extracted handles are destroyed.
                    ico = (Icon)Icon.FromHandle(bIcons[0]).Clone();
                    DestroyIcon(bIcons[0]);
                    DestroyIcon(sIcons[0]);
                }
                catch
                {
                    IntPtr[] sIcons = new IntPtr[numIcons];
                    IntPtr[] bIcons = new IntPtr[numIcons];


                    ExtractIconEx(dll, Index, bIcons, sIcons, numIcons);

                    // Retry with the small icon; if that handle is also zero, FromHandle throws
                    // and the outer catch leaves ico null.
                    ico = (Icon)Icon.FromHandle(sIcons[0]).Clone();
                    DestroyIcon(bIcons[0]);
                    DestroyIcon(sIcons[0]);
                }
            }
            catch
            {


            }
            return ico;
           

        }

        /// <summary>
        /// Runs on every key release, even keys that do not change the text. An unreadable name
        /// gives an empty list, because LoadIco returns null at both 0 and -2.
        /// </summary>
        private void maskedTextBoxDll_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                IconsAdding();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Same rebuild as maskedTextBoxDll_KeyUp.
        /// </summary>
        private void maskedTextBox2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                IconsAdding();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Puts the chosen .dll or .exe path into maskedTextBoxDll and rebuilds the icon list. It
        /// also ensures AppData\LibrariIcon exists.
        /// </summary>
        private void SelectDLL_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LibrariIcon");
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                InitialDirectory = "",
                Filter = "dll files (*.dll)|*.dll|exe files (*.exe)|*.exe"
            };

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    string InFile = "";

                    foreach (String file in openFileDialog1.FileNames)
                    {
                        InFile = file;
                    }

                    // Setting Text in code raises no KeyUp, so IconsAdding is called explicitly
                    // next.
                    maskedTextBoxDll.Text = InFile;

                    IconsAdding();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Exception thrown", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void btnViewChanges_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();

            // Ends every process named explorer that it may end (another session's is left
            // running), then starts a new one so the rewritten library files are shown.
            foreach (System.Diagnostics.Process pa in System.Diagnostics.Process.GetProcesses())
            {
                if (pa.ProcessName == "explorer")
                {
                    try
                    {
                        pa.Kill();
                    }
                    catch
                    {
                    }
                }
            }


            p.StartInfo.FileName = "explorer";
            p.Start();
        }

        /// <summary>
        /// Shows Form2 modally, the same as labelAbout_Click.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Form2 f2 = new Form2();
            f2.ShowDialog();
        }

        /// <summary>
        /// Opens a new Explorer window without ending any running instance.
        /// </summary>
        private void labelLibraries_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.FileName = "explorer";
            p.Start();
        }

        /// <summary>
        /// ShowDialog blocks until Form2 is closed.
        /// </summary>
        private void labelAbout_Click(object sender, EventArgs e)
        {
            Form2 f2 = new Form2();
            f2.ShowDialog();
        }
    }
}
