/*
 * A WPF user control that shows one GPS sample from a parsed sensor record, picked by its index in
 * gpsdataList. It shows the speed in km/h or mph, then latitude and longitude with their
 * hemisphere letters. ResetData blanks every field, and a click on the speed label raises an event
 * for the host.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Input;
using System.Globalization;

using HD_BlackBoxSensorData;

namespace GPSInfo
{
    /// <summary>
    /// Logique d'interaction pour GPSWindow.xaml
    /// </summary>
    public partial class GPSWindow : UserControl
    {
        public GPSWindow()
        {
            InitializeComponent();
        }

        public void dataInfo(HD_SensorData bbdParse,int sec,String type)
        {
            // The parse format uses a new culture-independent format, so "." is always the decimal
            // point whatever the machine culture is.
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberGroupSeparator = ",";

            // If the index is past the end of the list, nothing changes and the fields keep their
            // old values.
            if (sec < bbdParse.gpsdataList.Count)
            {
                if (type == "km")
                {
                    spdUnit.Text = "Km/h";
                    // A negative index passes the count check above, so this return stops an index
                    // of -1. The unit label has still been updated.
                    if (sec < 0) return;

                    if (bbdParse.gpsdataList[sec].GPS_speed == "")
                    {
                        changeSpd.Text = "";
                    }
                    else
                    {
                        // The stored speed is treated as knots. The cast truncates, so "10.5"
                        // becomes 10.5 × 1.852 = 19.446, shown as 19.
                        int kiro = (int)((double.Parse(bbdParse.gpsdataList[sec].GPS_speed, nfi)) * 1.852);
                        string spd1 = kiro.ToString();
                        changeSpd.Text = String.Format(nfi, "{0}", spd1);
                    }
                    
                }
                else if (type == "mph")
                {
                    spdUnit.Text = "Mi/h";
                    if (sec < 0) return;

                    if (bbdParse.gpsdataList[sec].GPS_speed == "")
                    {
                        changeSpd.Text = "";
                    }
                    else
                    {
                        // Knots to mph truncates the same way: 10 × 1.150779 = 11.5, shown as 11.
                        String spd2 = ((int)((double.Parse(bbdParse.gpsdataList[sec].GPS_speed,nfi)) * 1.150779)).ToString();
                        changeSpd.Text = String.Format(nfi, "{0}", spd2);
                    }
                    
                }
                else
                {
                    // Any other unit blanks the unit label and leaves the speed text as it was,
                    // but the coordinates are still filled in.
                    spdUnit.Text = "";
                    if (sec < 0) return;
                }

                lati1.Text = String.Format( "{0}", bbdParse.gpsdataList[sec].GPS_latitude);
                lati2.Text = String.Format( "{0}", bbdParse.gpsdataList[sec].GPS_latitude_NS);   
                longi1.Text = String.Format("{0}", bbdParse.gpsdataList[sec].GPS_longitude); 
                longi2.Text = String.Format( "{0}", bbdParse.gpsdataList[sec].GPS_longitude_EW);    
            }
        }

        public void ResetData()
        {

            changeSpd.Text = "";
            spdUnit.Text = "";
            lati1.Text = "";
            lati2.Text = "";
            longi1.Text = "";
            longi2.Text = "";
          
        }

        public delegate void Control_SPDButtonClick();
        public event Control_SPDButtonClick spd_MouseLeftButtonDown;


        private void label1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // With no subscriber the click is ignored.
            if (null != spd_MouseLeftButtonDown)
            {
                spd_MouseLeftButtonDown();
            }
        }
    }
}
