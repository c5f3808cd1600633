/*
 * Fills matching labels in a table layout with placeholder text, and pulls a license value out of
 * a text file. GetLicenseFromFile reads the file line by line until it finds the first line
 * holding a search string, then strips that line down to the value. It reports problems in message
 * boxes instead of throwing, and returns "LICENSE_ERROR" when nothing usable was read. The two
 * methods share no state.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace PridaVia.Views.OptionsAndLicense
{
    class OptionsAndLicenseControl
    {

        /// <summary>
        /// this method just inits the data of the form with default N/As
        /// </summary>
        public void InitData( TableLayoutPanel table, String searchLabel )
        {
            // Only the table's direct children are visited, and the Name match is a case-sensitive
            // substring test, so labels nested in inner containers keep their text.
            foreach( Control c in table.Controls )
            {
                if( c is Label && c.Name.Contains( searchLabel ) )
                {
                    c.Text = "N/A";
                }
            }
        }

        public String GetLicenseFromFile( String textFile, String searchString )
        {
            String returnString = "LICENSE_ERROR";
            Boolean foundString = false;

            // A null or empty path skips this message and reaches the StreamReader constructor,
            // which throws, so the catch below reports it as a read error.
            if( textFile != null && textFile != "" && !File.Exists( textFile ) )
            {
                MessageBox.Show( textFile + " is not a valid file", "Error: Invalid File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1 );
            }
            else
            {
                try
                {
                    using( StreamReader reader = new StreamReader( textFile ) )
                    {
                        String line = "";
                        while( !foundString && ( line = reader.ReadLine() ) != null )
                        {
                            // The match ignores case, and the loop stops at the first matching
                            // line.
                            if( line.IndexOf( searchString, StringComparison.OrdinalIgnoreCase ) >= 0 )
                            {
                                //sanatize it
                                line = Regex.Replace( line, searchString, "", RegexOptions.IgnoreCase );
                                // Tabs and colons are removed but spaces stay: with searchString
                                // "Key", the line "Key:\tABC" becomes ":\tABC", then ":ABC", then
                                // "ABC".
                                line = Regex.Replace( line, "\t", "" );
                                line = Regex.Replace( line, ":", "" );

                                foundString = true;
                                returnString = line;
                            }
                        }
                    }
                    // A read exception jumps to the catch, so this message only appears after the
                    // whole file was read without a match.
                    if( !foundString )
                    {
                        MessageBox.Show( textFile + " did not contain a valid key", "Error: Key Missing Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1 );
                    }
                }
                catch( Exception ex )
                {
                    MessageBox.Show( "File read error: " + ex.Message, "Error: File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1 );
                }
            }

            // Every failure path leaves "LICENSE_ERROR" here, so callers must compare against it.
            return returnString;
        }


    }
}
