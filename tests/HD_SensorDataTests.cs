/*
 * Writes small recordings of raw bytes and ASCII text and checks what HD_SensorData.ReadData pulls
 * out of them.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using HD_BlackBoxSensorData;
using Xunit;

namespace BlackBox.Tests
{
    public class HD_SensorDataTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public HD_SensorDataTests()
        {
            Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so every test
        /// creates and removes its own folder.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string Recording(string name, params object[] parts)
        {
            MemoryStream ms = new MemoryStream();
            foreach (object p in parts)
            {
                // Strings are written as ASCII with no separator added, so the line ends and joins
                // are exactly as the test spells them.
                byte[] b = p as byte[] ?? Encoding.ASCII.GetBytes((string)p);
                ms.Write(b, 0, b.Length);
            }
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, ms.ToArray());
            return path;
        }

        [Fact]
        public void SentencesAmongBinaryBytesGiveGpsEntriesAndGSensorSamplesInFileOrderSkippingCutOrBadOnes()
        {
            byte[] bin = { 0x00, 0xFF, 0x24, 0x01, 0x47, 0x80 };
            // The test expects GPS entries only from the first sentence and from the void-status
            // GPRMC; the final one, cut off at the end of the file, is skipped. G-sensor samples
            // are expected from 0.12,-1.5,1.00, from 2,0.5,-0.25 and from 3,3,3. Samples that run
            // into a $, hold an empty field or have characters after the number are dropped.
            string file = Recording("rec.avi", bin,
                "$GPRMC,101500,A,3731.1234,N,12658.5678,E,10.5,90.0,010120,,*6A\r\n", bin,
                "$GSENSOR,0.12,-1.5,1.00", bin,
                "$GSENSOR,0.1,0.2,0.3$GPRMC,101501,V,,,,,,,010120,,*4B\r\n",
                "$GSENSOR,0.1,,0.3*00$GSENSOR,2,0.5,-0.25*00", bin,
                "$GSENSOR,0.1,0.2,0.300dc", bin, "$GSENSOR,3,3,3\n",
                "$GPRMC,101502,A,3731.1,N,12658.5,E,1");
            HD_SensorData data = new HD_SensorData();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // In de-DE the decimal separator is a comma, so the float asserts pass only if parsing
            // ignores the current culture; the finally restores the culture for the other tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            HD_SensorData.BlackBoxMetaData_Error result;
            try
            {
                result = data.ReadData(file);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(HD_SensorData.BlackBoxMetaData_Error.NoError, result);
            Assert.Equal(2, data.gpsdataList.Count);
            GPSData fix = data.gpsdataList[0];
            Assert.Equal(new[] { "3731.1234", "N", "12658.5678", "E", "10.5" },
                new[] { fix.GPS_latitude, fix.GPS_latitude_NS, fix.GPS_longitude, fix.GPS_longitude_EW, fix.GPS_speed });
            // A void fix is still listed, with empty strings for its empty fields.
            Assert.Equal("", data.gpsdataList[1].GPS_speed);
            Assert.Equal("", data.gpsdataList[1].GPS_latitude);
            Assert.Equal(3, data.gsensorList.Count);
            Assert.Equal(new[] { 0.12f, -1.5f, 1.00f },
                new[] { data.gsensorList[0].GSensorX, data.gsensorList[0].GSensorY, data.gsensorList[0].GSensorZ });
            Assert.Equal(new[] { 2f, 0.5f, -0.25f },
                new[] { data.gsensorList[1].GSensorX, data.gsensorList[1].GSensorY, data.gsensorList[1].GSensorZ });
            Assert.Equal(3f, data.gsensorList[2].GSensorZ);
        }

        [Fact]
        public void FileWithoutSentencesEmptiesTheListsAndMissingFileGivesAnError()
        {
            HD_SensorData data = new HD_SensorData();
            // This first load fills both lists, so the empty lists after the second load show that
            // ReadData replaces earlier results.
            data.ReadData(Recording("rec.avi", "$GPRMC,1,A,1.0,N,2.0,E,3.0\n$GSENSOR,0,0,1\n"));

            Assert.Equal(HD_SensorData.BlackBoxMetaData_Error.NoError,
                data.ReadData(Recording("plain.avi", new byte[] { 0x00, 0x24, 0x10, 0xFF }, "no sentences")));
            Assert.Empty(data.gpsdataList);
            Assert.Empty(data.gsensorList);

            // Only a value other than NoError is expected; the test does not pin which error it
            // is.
            Assert.NotEqual(HD_SensorData.BlackBoxMetaData_Error.NoError,
                data.ReadData(Path.Combine(dir, "missing.avi")));
        }
    }
}
