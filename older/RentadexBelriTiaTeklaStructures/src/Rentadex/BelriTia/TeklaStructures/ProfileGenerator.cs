/*
 * Makes sure the shape catalog holds a profile named after a meta document, importing it from an
 * .skp file when it is absent. GenerateProfile builds a temporary directory and file path from the
 * document and looks the name up in the catalog. Only on a miss does it export the .skp, write a
 * macro that drives the shape catalog editor to import that file, run the macro, and look again.
 * Each failure shows a message box and then throws a generic Exception, which aborts profile
 * generation.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;

namespace Rentadex.BelriTia.TeklaStructures
{
    public static partial class ProfileGenerator
    {
        /// <summary>
        /// Generates a Tekla profile by importing an .skp shape file.
        /// </summary>
        /// <param name="mMetaDocument">Pointer to the m3d meta document of the class instance</param>
        static public unsafe ShapeItem GenerateProfile(SKMesh_3DCAD.m3dDocumentC* mMetaDocument)
        {
            string tempDir = GetTemporaryFilesDirectory(mMetaDocument);
            // The directory must exist before the .skp file can be exported into it.
            EnsureTemporaryFilesDirectory(tempDir);

            string profileName = GetProfileName(mMetaDocument);
            // The file is named after the profile, so for profile "P1" in directory D the file is
            // D\P1.skp.
            string profileFilePath = Path.Combine(tempDir, profileName + ".skp");

            ShapeItem sItem = null;
            try
            {
                // The catalog is checked first, so a profile that was imported before is reused
                // without an export or a macro run.
                sItem = GetProfileByName(profileName);
                if (sItem == null)
                {
                    ExportProfileFile(mMetaDocument, profileFilePath);
                    ImportProfileFile(mMetaDocument, profileFilePath);
                    // The second lookup is the only check that the import worked, because the
                    // generated macro swallows its own errors.
                    sItem = GetProfileByName(profileName);
                }
            }
            finally
            {
            }
            if (sItem == null)
            {
                MessageBox.Show("Profile Object Zero", "Profile Error");
                throw new Exception("Profile Import Error");
            }
            return sItem;
        }

        /// <summary>
        /// Returns a ShapeItem by its name, or null
        /// </summary>
        /// <param name="profileName">Name of profile</param>
        static private ShapeItem GetProfileByName(string profileName)
        {
            // Scans every shape in the catalog and compares names with exact, case-sensitive
            // string equality. The first match is returned.
            ShapeItemEnumerator catEnum = new CatalogHandler().GetShapeItems();
            while (catEnum.MoveNext())
            {
                ShapeItem item = catEnum.Current;
                if (item.Name == profileName) return item;
            }
            return null;
        }

        /// <summary>
        /// Returns the path of the temporary macros directory.
        /// </summary>
        static private string GetTemporaryMacrosDirectory()
        {
            string macroDir = null;
            Tekla.Structures.TeklaStructuresSettings.GetAdvancedOption("XS_MACRO_DIRECTORY", ref macroDir);
            // The option can list several directories separated by semicolons. Only the first one
            // is used, with "modeling" appended.
            var result_path = System.IO.Path.Combine(macroDir.Split(';')[0], "modeling");
            // Doubled backslashes, for example from an option value that ends in one, are
            // collapsed to single backslashes; the two that begin a network share path stay.
            return (result_path.StartsWith(@"\\") ? @"\" : string.Empty) + result_path.Replace(@"\\", @"\");
        }

        /// <summary>
        /// Creates the temporary folders if they don't exist.
        /// </summary>
        static private void EnsureTemporaryFilesDirectory(string path)
        {
            try
            {
                // CreateDirectory also creates missing parent folders and does nothing if the path
                // already exists.
                Directory.CreateDirectory(path);
            }
            catch (Exception)
            {
                // Any failure is shown to the user and replaced by a generic exception; the
                // original exception is not passed on.
                string header = "Profile Error";
                MessageBox.Show(string.Format("Temporary Folder Error\n{0}", path), header);
                throw new Exception("Temporary Files Directory Error");
            }
        }

        /// <summary>
        /// Generates the macro file to import the skp file and runs it.
        /// </summary>
        /// <param name="mMetaDocument">Pointer to the m3d meta document of the class instance</param>
        static private unsafe void ImportProfileFile(SKMesh_3DCAD.m3dDocumentC* mMetaDocument, string profileFilePath)
        {
            string macroName = GetMacroName(mMetaDocument);
            string macrosDirectory = GetTemporaryMacrosDirectory();

            // RunMacro is later given only the macro name, so the file is written into the
            // modeling folder of the first macro directory.
            string macroPath = Path.Combine(macrosDirectory, macroName);
            macroPath = macroPath.Replace(@"/", @"\");
            // Files at the macro path plus ".dll" and ".pdb" are removed along with the macro
            // before it is rewritten.
            string cshPath = macroPath + ".dll";
            string pdbPath = macroPath + ".pdb";

            //delete an old macro file if it exists
            try
            {
                // File.Delete does not throw for a missing file, so only real failures, such as a
                // locked file, reach the catch and abort the import.
                File.Delete(macroPath);
                File.Delete(cshPath);
            }
            catch (Exception e)
            {
                string header = "Macro Cleanup Error";
                MessageBox.Show(e.Message, header);
                throw new Exception("Profile Macro Error");
            }
            try
            {
                // Failing to delete the .pdb file is only reported and does not stop the import.
                File.Delete(pdbPath);
            }
            catch (Exception e)
            {
                string header = "Macro Cleanup Error";
                MessageBox.Show(e.Message, header);
            }

            //create new macro file
            StreamWriter stream = null;
            try
            {
                // CreateText overwrites any existing file at the path.
                stream = File.CreateText(macroPath);
                stream.WriteLine("#pragma warning disable 1633");
                stream.WriteLine("#pragma reference \"Tekla.Macros.Wpf.Runtime\"");
                stream.WriteLine("#pragma reference \"Tekla.Macros.Runtime\"");                
                stream.WriteLine("#pragma warning restore 1633");
                stream.WriteLine("");
                stream.WriteLine("namespace UserMacros");
                stream.WriteLine("{");
                stream.WriteLine("  public sealed class Macro");
                stream.WriteLine("  {");
                stream.WriteLine("    [Tekla.Macros.Runtime.MacroEntryPointAttribute()]");
                stream.WriteLine("    public static void Run(Tekla.Macros.Runtime.IMacroRuntime runtime)");
                stream.WriteLine("    {");                
                stream.WriteLine("      try");
                stream.WriteLine("      {");
                stream.WriteLine("        Tekla.Macros.Wpf.Runtime.IWpfMacroHost wpf = runtime.Get<Tekla.Macros.Wpf.Runtime.IWpfMacroHost>();");
                stream.WriteLine("        wpf.InvokeCommand(\"CommandRepository\", \"Common.Interrupt\");");
                stream.WriteLine("        wpf.InvokeCommand(\"CommandRepository\", \"Common.Interrupt\");");
                stream.WriteLine("        wpf.InvokeCommand(\"CommandRepository\", \"ShapeCatalog.Open\");");                                
                // Backslashes are doubled because the path becomes a C# string literal in the
                // macro source, for example C:\t\P1.skp is written as C:\\t\\P1.skp.
                stream.WriteLine("        wpf.View(\"Catalogs.MasterDialog\", \"ShapeCatalogFeature.Editor.ShapeCatalogEditor\").InvokeCommand(\"ImportCommand\", \"" +
                                                  profileFilePath.Replace("\\", "\\\\") + "\");");
                // Confirms the import options, presses the default button of the next dialog,
                // saves the catalog and closes the editor.
                stream.WriteLine("        wpf.View(\"ShapeCatalog.ShapeImportOptionWindow\", \"ShapeCatalogFeature.Views.ImportDialogParameter\").Find(\"ShapeImport.ConfirmButton\").As.Button.Invoke();");
                stream.WriteLine("        wpf.Dialog().Find(\"@Custom:Default\").As.Button.Invoke();");
                stream.WriteLine("        wpf.View(\"Catalogs.ToolBar\", \"CatalogBase.ToolBar.ToolBarController\").Find(\"sc_tb_save\").As.Button.Invoke();");
                stream.WriteLine("        wpf.View(\"Catalogs.MasterDialog\", \"ShapeCatalogFeature.Editor.ShapeCatalogEditor\").As.Window.Close();");
                stream.WriteLine("        wpf.InvokeCommand(\"CommandRepository\", \"Common.Interrupt\");");
                stream.WriteLine("        wpf.InvokeCommand(\"CommandRepository\", \"Common.Interrupt\");");
                stream.WriteLine("      }");
                // Errors inside the macro are dropped here, so a failed import only shows up as a
                // null from the later catalog lookup.
                stream.WriteLine("      catch(System.Exception e)");
                stream.WriteLine("      {");
                stream.WriteLine("      }");
                stream.WriteLine("    }");
                stream.WriteLine("  }");
                stream.WriteLine("}");
                // The file is flushed and closed before RunMacro, so the whole macro is on disk
                // when it is read.
                stream.Flush();
                stream.Close();
            }
            catch (Exception e)
            {
                // The stream is closed on failure so the file handle is released before the error
                // is shown.
                if (stream != null) stream.Close();
                string header = "Macro Write Error";
                MessageBox.Show(e.Message, header);
                throw new Exception("Profile Macro Error");
            }
            try
            {
                //run macro file
                try
                {
                    // The loop that follows waits while IsMacroRunning reports true, so the
                    // catalog lookup afterwards sees the macro's result.
                    Operation.RunMacro(macroName);
                    while (Operation.IsMacroRunning()) Module1.Sleep(250);
                }
                catch (Exception exception)
                {
                    string header = "Macro Execute Error";
                    MessageBox.Show(exception.Message, header);
                    throw new Exception("Profile Macro Error");
                }
            }
            finally
            {
                // Runs in finally, so the model is committed whether the macro succeeded, failed
                // or never started.
                new Model().CommitChanges();
            }
        }
    }
}
