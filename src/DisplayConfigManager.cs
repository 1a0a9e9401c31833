using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using QUADELIA.Enums;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;
using System.Threading;

namespace QUADELIA
{
    /// <summary>
    /// Loads and saves the view layout as one XML file per directory. One static reader-writer lock
    /// covers every directory: loads can overlap, but a save runs alone.
    /// </summary>
    public static class DisplayConfigManager
    {
        private const string XML_DISPLAYCONFIGFILE = "DisplayConfig.xml";

        private static ReaderWriterLockSlim _rwLock = new ReaderWriterLockSlim();

        public static DisplayConfig GetDisplayConfig(string directory)
        {
            string xmlFileWithPath = Path.Combine(directory, XML_DISPLAYCONFIGFILE);

            // The existence check is outside the lock, so a missing file goes straight to the
            // defaults without taking the lock.
            if (File.Exists(xmlFileWithPath))
            {
                try
                {
                    _rwLock.EnterReadLock();
                    // Create an instance of the XmlSerializer class;
                    // specify the type of object to be deserialized.
                    XmlSerializer serializer = new XmlSerializer(typeof(DisplayConfig));

                    // A FileStream is needed to read the XML document.
                    DisplayConfig config;
                    using (FileStream configFile = new FileStream(xmlFileWithPath, FileMode.Open, FileAccess.Read))
                    {
                        // Use the Deserialize method to restore the object's state.
                        config = (DisplayConfig)serializer.Deserialize(configFile);
                        configFile.Close();
                    }
                    // Returning inside the try still runs the finally, so the read lock is
                    // released before the caller gets the config.
                    return config;
                }
                catch
                {

                    // Do nothing; falls through to function return below
                }
                finally
                {
                    _rwLock.ExitReadLock();
                }
            }

            // Reached when the file is missing or fails to open or deserialize. Corrupt XML is
            // replaced by the defaults and is not reported.
            return GetDefaultConfig();
        }

        /// <summary>
        /// FileMode.Create truncates any existing file. Failures are swallowed and the caller is
        /// not told. A save that fails midway can leave a partial file, which the next load treats
        /// as unreadable and replaces with the defaults.
        /// </summary>
        public static void SaveDisplayConfig(DisplayConfig config, string directory)
        {
            string xmlFileWithPath = Path.Combine(directory, XML_DISPLAYCONFIGFILE);

            try
            {
                _rwLock.EnterWriteLock();
                // Under Mono the Windows folder name is a folder of that literal name, made here.
                Directory.CreateDirectory(directory);
                // Create an instance of the XmlSerializer class;
                // specify the type of object to serialize.
                using (FileStream stream = new FileStream(xmlFileWithPath, FileMode.Create, FileAccess.Write))
                {
                    // Writes using the runtime type of config, while loading always reads as
                    // DisplayConfig.
                    XmlSerializer serializer = new XmlSerializer(config.GetType());
                    /* Serialize the object, and close the stream*/
                    serializer.Serialize(stream, config);
                    stream.Close();
                }
            }
            catch (Exception e)
            {
                // Problem saving to XML
            }
            finally
            {
                _rwLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// The defaults hold one view each for 1, 2, 4 and 6 slots and start on the single-slot
        /// view. Each ViewType may be added only once, because Dictionary.Add throws on a duplicate
        /// key.
        /// </summary>
        private static DisplayConfig GetDefaultConfig()
        {
            DisplayConfig config = new DisplayConfig();

            config.LastShownView = ViewType.Slots1;

            MeasurementViewConfig config1Slot = new MeasurementViewConfig();
            config1Slot.Type = ViewType.Slots1;
            config1Slot.Slots = GetDefaultSlots(1);

            MeasurementViewConfig config2Slot = new MeasurementViewConfig();
            config2Slot.Type = ViewType.Slots2;
            config2Slot.Slots = GetDefaultSlots(2);

            MeasurementViewConfig config4Slot = new MeasurementViewConfig();
            config4Slot.Type = ViewType.Slots4;
            config4Slot.Slots = GetDefaultSlots(4);

            MeasurementViewConfig config6Slot = new MeasurementViewConfig();
            config6Slot.Type = ViewType.Slots6;
            config6Slot.Slots = GetDefaultSlots(6);

            config.Views.Add(config1Slot.Type, config1Slot);
            config.Views.Add(config2Slot.Type, config2Slot);
            config.Views.Add(config4Slot.Type, config4Slot);
            config.Views.Add(config6Slot.Type, config6Slot);

            return config;
        }

        /// <summary>
        /// Channel numbers count from "1", e.g. 4 slots get "1" to "4". Zero or a negative count
        /// gives an empty list.
        /// </summary>
        private static List<SlotConfig> GetDefaultSlots(int numberOfSlots)
        {
            List<SlotConfig> slots = new List<SlotConfig>();
            for (int i = 0; i < numberOfSlots; i++)
            {
                SlotConfig slotConfig = new SlotConfig();
                slotConfig.ChannelNo = (i + 1).ToString();
                slotConfig.IsUserUnit = false;
                slotConfig.OptionalField = BaseMeasurementView.OptionalField.None;
                slotConfig.SignalType = BaseMeasurementView.MeasSignalType.Abs;

                slots.Add(slotConfig);
            }

            return slots;
        }
    }

    /// <summary>
    /// XmlSerializer cannot handle a Dictionary directly, so this type writes and reads its values
    /// by hand. Keys are not written. On load, each key is taken from the config's own Type.
    /// </summary>
    [Serializable]
    public class ViewConfigDictionary : Dictionary<ViewType, MeasurementViewConfig>, IXmlSerializable
    {
        /// <summary>
        /// Not used, but must be defined to support the interface
        /// </summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // Returning null is what the interface expects when no schema is supplied.
            return null;
        }

        /// <summary>
        /// Loads the view configuration dictionary from xml
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Clear any existing objects previously added to array
            // before reading new ones.
            Clear();

            // This line moves to next node after root
            if (reader.Read())
            {
                // Create an XML Serialize element for T
                XmlSerializer ser = new XmlSerializer(typeof(MeasurementViewConfig));

                // Continue to loop through XMl as long as next node is an element type
                while (true)
                {
                    // If Element type read from xml
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // A duplicate Type in the file makes Add throw. The rethrow makes the
                        // whole load fail, so GetDisplayConfig falls back to the defaults.
                        try
                        {
                            // de-serialize the MeasurementViewConfig
                            MeasurementViewConfig config = (MeasurementViewConfig)ser.Deserialize(reader);

                            if (config != null)
                                this.Add(config.Type, config);

                            // Deserialize has already moved the reader past this element, so the
                            // loop checks the new position without reading again.
                            continue;
                        }
                        catch (Exception e)
                        {
                            throw (e);
                        }
                    }

                    // MoveToContent skips whitespace and comments. The loop ends at the first node
                    // that is not an element, normally the wrapper's end tag.
                    reader.MoveToContent();
                    // if the next element is not an element type, then exit loop
                    if (reader.NodeType != System.Xml.XmlNodeType.Element)
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the dictionary to xml
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
             //Create a serializer for MeasurementViewConfig object
            XmlSerializer ser = new XmlSerializer(typeof(MeasurementViewConfig));

            // For each view, serialize the configuration
            foreach (MeasurementViewConfig config in this.Values)
            {
                // Each value is written as its own element, in dictionary order. A key that
                // differs from its config's Type is not kept across a save and load.
                ser.Serialize(writer, config);
            }
        }
    }
}
