using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using PridaVia.Data;

namespace PridaVia.Views.ConfigureConnectionsRadio
{
    /// <summary>
    /// Converts radio protocols between the names shown to the user and the numbers sent to the
    /// device, using the Description attribute on each enum member.
    /// </summary>
    class RadioConfigureControl
    {
        public enum protocolEnum
        {
            [Description("Satel 3AS")]
            SATEL_3AS = 0,                          // Protocol stored in EEPROM is Satel 3AS
            [Description("Pacific Crest 4-FSK")]
            CREST_4FSK = 1,                         // Protocol stored in EEPROM is Pacific Crest 4-FSK
            [Description("Pacific Crest GMSK")]
            CREST_GMSK = 2,                         // Protocol stored in EEPROM is Pacific Crest GMSK
            [Description("TRIMTALK GMSK")]
            TRIMTALK_GMSK = 3                       // Protocol stored in EEPROM is TrimTalk GMSK
        }
        
        /// <summary>
        /// Initialize radio tab data. 
        /// </summary>
        /// <param name="table">Table panel that will be updated.</param>
        /// <param name="searchKey">String used to search all controls within the table.</param> 
        public void InitRadioData(TableLayoutPanel table, string searchKey, string updateText = "")
        {
            foreach (Control c in table.Controls)
            {
                // TextBoxes are cleared along with Labels; a name that matches no control leaves
                // everything unchanged.
                if (c is Label || c is TextBox)
                {
                    if (c.Name.Contains(searchKey))
                    {
                        c.Text = updateText;
                    }
                }

                else if (c is ComboBox)
                {
                    if (c.Name.Contains(searchKey))
                    {
                        ((ComboBox)c).SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Refresh radio tab data.
        /// </summary>
        public void RefreshRadioData()
        {
            // Asks for one radio status output followed by the radio settings; the replies come
            // back asynchronously.
            Manager.SendCommand("[OUTPUT]RADIOSTAT,ONCE");
            Manager.SendCommand("[RADIO]");
        }

        /// <summary>
        /// Convert the given enumeration value into a string.
        /// </summary>
        /// <param name="count">Decimal value of the protocol option selected.</param>
        /// <returns>String value of the enumeration value.</returns>
        public string GetEnumDescriptionFromValue(int count)
        {
            // Stays empty when no matching field or Description attribute is found.
            string stringValue = "";

            try
            {
                // Casting never throws here: an int outside 0-3 gives an unnamed enum value,
                // ToString returns the digits, GetField finds nothing and the method returns an
                // empty string.
                protocolEnum protocolOption = (protocolEnum)count;

                FieldInfo field = protocolOption.GetType().GetField(protocolOption.ToString());

                if (null != field)
                {
                    DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);

                    if (null != attributes && 0 < attributes.Length)
                    {
                        stringValue = attributes[0].Description;
                    }
                }
            }
            catch
            {
                // Reached only if reflection throws; callers get this text instead of an
                // exception.
                stringValue = "Error: Unable to determine Protocol Option";
            }

            return stringValue;
        }

        /// <summary>
        /// Returns the selected protocol option as an integer value.
        /// </summary>
        /// <param name="description">Selected protocol option string</param>
        /// <returns>Integer value of the selected protocol option</returns>
        public string GetValueFromDescription(string description)
        {
            Type type = typeof(protocolEnum);
            // GetFields also returns the enum's instance field "value__", which has no Description
            // and is skipped by the null check below.
            foreach (var field in type.GetFields())
            {
                // We only look at fields of the enum type
                var attribute = Attribute.GetCustomAttribute(field,
                typeof(DescriptionAttribute)) as DescriptionAttribute;

                if (attribute != null)
                {
                    // See if the description matches the desired string value
                    if (attribute.Description == description)
                    {
                        var value = (protocolEnum)field.GetValue(null);
                        // Returns the number as a string, for example "2" for "Pacific Crest
                        // GMSK", ready to place in a command.
                        return ((int)value).ToString();
                    }
                }
            }
            // Sentinel returned when no Description matches; callers must check for it before
            // sending.
            return "ERROR";
        }
    }
}
