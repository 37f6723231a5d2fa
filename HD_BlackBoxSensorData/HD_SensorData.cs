using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace HD_BlackBoxSensorData
{
    /// <summary>
    /// One $GPRMC sentence, one a second. Fields are kept as the sentence carries them: latitude
    /// ddmm.mmmm, longitude dddmm.mmmm, speed in knots; all empty without a fix.
    /// </summary>
    public class GPSData
    {
        public string GPS_latitude;
        public string GPS_latitude_NS;
        public string GPS_longitude;
        public string GPS_longitude_EW;
        public string GPS_speed;
    }

    /// <summary>
    /// One $GSENSOR sentence, in g.
    /// </summary>
    public class GSensorData
    {
        public float GSensorX;
        public float GSensorY;
        public float GSensorZ;
    }

    public class HD_SensorData
    {
        public enum BlackBoxMetaData_Error
        {
            NoError,
            FileReadError
        }

        public List<GPSData> gpsdataList = new List<GPSData>();
        public List<GSensorData> gsensorList = new List<GSensorData>();

        /// <summary>
        /// Scans the whole recording for the ASCII sentences among its bytes, in file order. A
        /// sentence starts at '$' and ends at its checksum '*', a line end or any other byte that
        /// is not printable ASCII; one that the next '$' or the end of the file reaches first is cut
        /// short and skipped.
        /// </summary>
        public BlackBoxMetaData_Error ReadData(string mediaFile)
        {
            gpsdataList.Clear();
            gsensorList.Clear();

            try
            {
                using (FileStream fs = new FileStream(mediaFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 65536))
                {
                    StringBuilder sentence = null;
                    int b;
                    while ((b = fs.ReadByte()) != -1)
                    {
                        if (b == '$')
                        {
                            sentence = new StringBuilder();
                        }
                        else if (sentence != null)
                        {
                            if (b >= 0x20 && b < 0x7F && b != '*')
                            {
                                sentence.Append((char)b);
                            }
                            else
                            {
                                AddSentence(sentence.ToString());
                                sentence = null;
                            }
                        }
                    }
                }
            }
            catch (IOException)
            {
                return BlackBoxMetaData_Error.FileReadError;
            }
            catch (UnauthorizedAccessException)
            {
                return BlackBoxMetaData_Error.FileReadError;
            }

            return BlackBoxMetaData_Error.NoError;
        }

        /// <summary>
        /// A sentence with too few fields, or a $GSENSOR whose values do not all parse, is skipped.
        /// </summary>
        private void AddSentence(string sentence)
        {
            string[] f = sentence.Split(',');

            if (f[0] == "GPRMC" && f.Length > 7)
            {
                // RMC: time, status, latitude, N/S, longitude, E/W, speed over ground (knots), ...
                GPSData gps = new GPSData();
                gps.GPS_latitude = f[3];
                gps.GPS_latitude_NS = f[4];
                gps.GPS_longitude = f[5];
                gps.GPS_longitude_EW = f[6];
                gps.GPS_speed = f[7];
                gpsdataList.Add(gps);
            }
            else if (f[0] == "GSENSOR" && f.Length > 3)
            {
                GSensorData g = new GSensorData();
                if (float.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out g.GSensorX)
                    && float.TryParse(f[2], NumberStyles.Float, CultureInfo.InvariantCulture, out g.GSensorY)
                    && float.TryParse(f[3], NumberStyles.Float, CultureInfo.InvariantCulture, out g.GSensorZ))
                {
                    gsensorList.Add(g);
                }
            }
        }
    }
}
