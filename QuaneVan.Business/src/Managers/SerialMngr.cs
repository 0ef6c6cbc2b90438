using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using log4net;
using QuaneVan.Business.Properties;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    public class SerialMngr : Singleton<SerialMngr>
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Reads the licence data file, the XML of a RegistrationData. Returns null when the file
        /// is missing, unreadable or holds no email. The trial is counted from the start of use:
        /// with stampFirstUse set and no start date in the file yet (MinDate), the date becomes
        /// now and the file is written back; a file that cannot be written gives null.
        /// </summary>
        public RegistrationData ExtractRegistrationDataFromFile(string path, bool stampFirstUse)
        {
            try
            {
                var serializer = new XmlSerializer(typeof(RegistrationData));
                RegistrationData data;
                using (var reader = new StreamReader(path))
                {
                    data = (RegistrationData)serializer.Deserialize(reader);
                }

                if (String.IsNullOrEmpty(data.Email))
                {
                    log.ErrorFormat("Licence file '{0}' holds no email", path);
                    return null;
                }

                if (stampFirstUse && data.RegistrationDate == DateTime.Parse(Settings.Default.MinDate, CultureInfo.InvariantCulture))
                {
                    data.RegistrationDate = DateTime.Now;
                    using (var writer = new StreamWriter(path))
                    {
                        serializer.Serialize(writer, data);
                    }
                }

                return data;
            }
            catch (Exception e)
            {
                log.Error("Error reading licence file", e);
                return null;
            }
        }
    }
}
