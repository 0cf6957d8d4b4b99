/*
 * Supplies the catalogue shape for a part document. It first looks for a shape whose name equals
 * the document's Name. If there is none, it writes the document's Shape text to a .skp file in a
 * temporary folder for that profile. It then generates a C# macro in the macro directory that
 * imports and saves that file through the shape catalogue, runs the macro, waits for it to finish,
 * and looks the shape up again. The same profile name links all of these steps: the folder, the
 * .skp file, the macro file and the lookup. Each failure shows a message box and throws.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Rentadex.Exchange.MdcToCdm;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Model.Operations;
using lib = Rentadex.Exchange.MdcToCdm;
using modelLib = Rentadex.Exchange.MdcToCdm.MdcModelToCdmModel;
using sweepLib = Rentadex.Exchange.MdcToCdm.MdcSweepArcToCdmModel;

namespace Rentadex.BelriTia.TeklaStructures
{
    public static partial class ProfileGenerator
    {
        /// <summary>
        /// Example: Name "RX100" gives the file %TEMP%\RX100\RX100.skp and the macro RX100.cs. The
        /// second lookup succeeds only if the import saved a shape named exactly "RX100".
        /// </summary>
        public static unsafe ShapeItem GenerateProfile(m3dDocumentC* mMetaDocument)
        {
            string tempFilesDirectory = GetTemporaryFilesDirectory(mMetaDocument);
            // The folder must exist before ExportProfileFile writes into it. It is created even
            // when the shape already exists.
            EnsureTemporaryFilesDirectory(tempFilesDirectory);

            string profileName = GetProfileName(mMetaDocument);
            string profileFilePath = Path.Combine(tempFilesDirectory, profileName + ".skp");

            ShapeItem profileItem = null;

            try
            {
                // An existing shape is reused; no file is written and no macro is run.
                profileItem = GetProfileByName(profileName);
                if (profileItem == null)
                {
                    ExportProfileFile(mMetaDocument, profileFilePath);
                    ImportProfileFile(mMetaDocument, profileFilePath);
                    profileItem = GetProfileByName(profileName);
                }
            }
            finally
            {

            }
            // Reached with null only when the import did not produce a shape with that name.
            if (profileItem == null)
            {
                MessageBox.Show("Profile Object Zero", "Profile Error");
                throw new System.Exception("Profile Import Error");
            }
            return profileItem;
        }


        /// <summary>
        /// Scans every catalogue shape and returns the first whose name matches exactly, with case
        /// counting.
        /// </summary>
        private static ShapeItem GetProfileByName(string profileName)
        {
            CatalogHandler catalog = new CatalogHandler();
            ShapeItemEnumerator profileItemEnum = catalog.GetShapeItems();
            while (profileItemEnum.MoveNext())
            {
                ShapeItem profileItem = profileItemEnum.Current;
                if (profileItem.Name == profileName)
                    return profileItem;
            }
            return null;
        }

        private static string GetTemporaryMacrosDirectory()
        {
            string macroDirectory = null;
            Tekla.Structures.TeklaStructuresSettings.GetAdvancedOption("XS_MACRO_DIRECTORY", ref macroDirectory);
            // Takes the first entry of the semicolon-separated option, e.g. "C:\Macros;D:\Shared"
            // gives "C:\Macros\modeling". An unset option leaves macroDirectory null, and Split
            // then throws.
            string xs_macro_directory = Path.Combine(macroDirectory.Split(';')[0], @"modeling");
            // Collapses doubled backslashes so the path matches the form that RunMacro resolves;
            // the two that begin a network share path stay.
            return (xs_macro_directory.StartsWith(@"\\") ? @"\" : string.Empty) + xs_macro_directory.Replace(@"\\", @"\");
        }

        private static void EnsureTemporaryFilesDirectory(string path)
        {
            try
            {
                // Any creation error is shown with the path and replaced by a new generic
                // exception.
                Directory.CreateDirectory(path);
            }
            catch (Exception e1)
            {
                string msgbxCaption = @"Profile Error";
                MessageBox.Show($"Temporary Folder Error\n{path}", msgbxCaption);
                throw new System.Exception("Temporary Files Directory Error");
            }
        }


        private static unsafe void ImportProfileFile(m3dDocumentC* mMetaDocument, string profileFilePath)
        {
            string profileMacroName = GetMacroName(mMetaDocument);
            string modelMacroExecutionPath = Path.Combine(GetTemporaryMacrosDirectory(), profileMacroName);
            // Forward slashes become backslashes, so the delete and create calls get Windows
            // separators.
            string sourceFile = modelMacroExecutionPath.Replace(@"/", @"\");
            string dllFile = sourceFile + @".dll";
            string pdbFile = sourceFile + @".pdb";

            try
            {
                // File.Delete does nothing for an absent file, so a first run passes. A missing
                // macro directory throws and ends as "Profile Macro Error".
                File.Delete(sourceFile);
                File.Delete(dllFile);
            }
            catch (Exception e2)
            {
                string msgbxCaption = @"Macro Cleanup Error";
                MessageBox.Show(e2.Message, msgbxCaption);
                throw new System.Exception("Profile Macro Error");
            }

            // A failure to delete the .pdb is only shown and does not stop the import.
            try
            {
                File.Delete(pdbFile);
            }
            catch (Exception e3)
            {
                string msgbxCaption = @"Macro Cleanup Error";
                MessageBox.Show(e3.Message, msgbxCaption);
            }

            StreamWriter txtfile = null;
            try
            {
                // CreateText replaces any existing file of that name.
                txtfile = File.CreateText(sourceFile);
                txtfile.WriteLine(@"#pragma warning disable 1633");
                txtfile.WriteLine(@"#pragma reference ""Tekla.Macros.Wpf.Runtime""");
                txtfile.WriteLine(@"#pragma reference ""Tekla.Macros.Runtime""");
                txtfile.WriteLine(@"#pragma warning restore 1633");
                txtfile.WriteLine(@"");
                txtfile.WriteLine(@"namespace UserMacros");
                txtfile.WriteLine(@"{");
                txtfile.WriteLine(@"  public sealed class Macro");
                txtfile.WriteLine(@"  {");
                txtfile.WriteLine(@"    [Tekla.Macros.Runtime.MacroEntryPointAttribute()]");
                txtfile.WriteLine(@"    public static void Run(Tekla.Macros.Runtime.IMacroRuntime runtime)");
                txtfile.WriteLine(@"    {");
                // The macro swallows all of its own errors, so success is judged only by the
                // catalogue lookup that follows the run.
                txtfile.WriteLine(@"      try");
                txtfile.WriteLine(@"      {");
                txtfile.WriteLine(@"        Tekla.Macros.Wpf.Runtime.IWpfMacroHost wpf = runtime.Get<Tekla.Macros.Wpf.Runtime.IWpfMacroHost>();");
                txtfile.WriteLine(@"        wpf.InvokeCommand(""CommandRepository"", ""Common.Interrupt"");");
                txtfile.WriteLine(@"        wpf.InvokeCommand(""CommandRepository"", ""Common.Interrupt"");");
                txtfile.WriteLine(@"        wpf.InvokeCommand(""CommandRepository"", ""ShapeCatalog.Open"");");

                // The path goes into a regular C# string literal in the generated code, so each
                // backslash is doubled, e.g. C:\T\RX100.skp becomes C:\\T\\RX100.skp.
                string importFileEscapedPath = profileFilePath.Replace(@"\", @"\\");
                txtfile.WriteLine(@"        wpf.View(""Catalogs.MasterDialog"", ""ShapeCatalogFeature.Editor.ShapeCatalogEditor"").InvokeCommand(""ImportCommand"", """ + importFileEscapedPath + @""");");
                txtfile.WriteLine(@"        wpf.View(""ShapeCatalog.ShapeImportOptionWindow"", ""ShapeCatalogFeature.Views.ImportDialogParameter"").Find(""ShapeImport.ConfirmButton"").As.Button.Invoke();");
                txtfile.WriteLine(@"        wpf.Dialog().Find(""@Custom:Default"").As.Button.Invoke();");

                // The catalogue is saved before the editor closes.
                txtfile.WriteLine(@"        wpf.View(""Catalogs.ToolBar"", ""CatalogBase.ToolBar.ToolBarController"").Find(""sc_tb_save"").As.Button.Invoke();");
                txtfile.WriteLine(@"        wpf.View(""Catalogs.MasterDialog"", ""ShapeCatalogFeature.Editor.ShapeCatalogEditor"").As.Window.Close();");
                txtfile.WriteLine(@"        wpf.InvokeCommand(""CommandRepository"", ""Common.Interrupt"");");
                txtfile.WriteLine(@"        wpf.InvokeCommand(""CommandRepository"", ""Common.Interrupt"");");
                txtfile.WriteLine(@"      }");
                txtfile.WriteLine(@"      catch(System.Exception e)");
                txtfile.WriteLine(@"      {");
                txtfile.WriteLine(@"      }");
                txtfile.WriteLine(@"    }");
                txtfile.WriteLine(@"  }");
                txtfile.WriteLine(@"}");
                txtfile.Flush();
                txtfile.Close();
            }
            catch (System.Exception e2)
            {
                // txtfile is null when CreateText itself failed, hence the null-conditional.
                txtfile?.Close();
                string msgbxCaption = @"Macro Write Error";
                MessageBox.Show(e2.Message, msgbxCaption);
                throw new System.Exception("Profile Macro Error");
            }

            try
            {
                // RunMacro receives only the file name. The file is written into the path that
                // GetTemporaryMacrosDirectory builds.
                Operation.RunMacro(profileMacroName);
                // Polls every 250 ms with no timeout, so the call blocks for as long as the macro
                // runs.
                while (Operation.IsMacroRunning())
                {
                    // wait until the macro has been executed.
                    System.Threading.Thread.Sleep(250);
                }
            }
            catch (System.Exception e3)
            {
                string msgbxCaption = @"Macro Execute Error";
                MessageBox.Show(e3.Message, msgbxCaption);
                throw new System.Exception("Profile Macro Error");
            }
            finally
            {
                // The commit runs in finally, so it also happens when the macro failed, before the
                // exception leaves.
                Tekla.Structures.Model.Model model = new Tekla.Structures.Model.Model();
                model.CommitChanges();
            }
        }

        /// <summary>
        /// The folder of the profile files: the profile's own folder in the temporary folder.
        /// </summary>
        private static unsafe string GetTemporaryFilesDirectory(m3dDocumentC* mMetaDocument)
        {
            return Path.Combine(Path.GetTempPath(), GetProfileName(mMetaDocument));
        }

        /// <summary>
        /// The profile's name: the part document's name, which is also the shape's name in the
        /// catalogue.
        /// </summary>
        private static unsafe string GetProfileName(m3dDocumentC* mMetaDocument)
        {
            return Module1.GetDocumentValue(mMetaDocument, "Name");
        }

        private static unsafe string GetMacroName(m3dDocumentC* mMetaDocument)
        {
            // Example: "RX100" gives "RX100.cs".
            return GetProfileName(mMetaDocument) + ".cs";
        }

        /// <summary>
        /// Writes the part document's shape to the profile file that the macro imports.
        /// </summary>
        private static unsafe void ExportProfileFile(m3dDocumentC* mMetaDocument, string profileFilePath)
        {
            // A null Shape value writes an empty file instead of throwing; an existing file is
            // overwritten.
            File.WriteAllText(profileFilePath, Module1.GetDocumentValue(mMetaDocument, "Shape") ?? string.Empty);
        }
    }
}
