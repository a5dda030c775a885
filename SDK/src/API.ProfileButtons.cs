/*
 * Exposes one profile's settings, held as raw bytes in the row FullData[ProfileNum], as properties
 * that raise PropertyChanged when set. DPI values are stored as 16-bit little-endian byte pairs.
 * They pass through API.UpdateSensorDatatoUI when read and API.UpdateUIDatatoSensor when written,
 * and each _User variant also scales by API.DPIStep. Each button, B1 to B24 plus WheelUp and
 * WheelDown, maps to five bytes, a function byte and four parameter bytes, and each has a
 * companion _Key_Name property that asks API.Get_Key_Name for a label. Every property reads and
 * writes whichever row ProfileNum selects at the moment of the call, so changing ProfileNum
 * retargets all of them.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
namespace SDK;

public partial class API
{
    public partial class ProfileStData	: INotifyPropertyChanged
    {
        /// <summary>
        /// Reads the low and high bytes as one little-endian value and converts it for display;
        /// writing converts back and splits the result into the same two bytes.
        /// </summary>
        public int DPI7X
        {
            get
            {
                // The high byte is shifted left by 8 and added to the low byte. For example, low
                // 44 and high 1 give 44 + 256 = 300 before conversion.
                int DPIX = FullData[ProfileNum][DPI7X_Low] + (FullData[ProfileNum][DPI7X_High] << 8);
                return API.UpdateSensorDatatoUI(DPIX);
            }
            set
            {
                // The value is converted to sensor units before it is split, so the bytes hold the
                // converted number rather than what the caller passed in.
                int DPIX = API.UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI7X_Low] = (byte)(DPIX & 0xFF);
                // The cast keeps only the low 8 bits of the shifted value, so a sensor value above
                // 65535 loses its upper bits in an unchecked context. For example, 70000 >> 8 is
                // 273, which is stored as 17. For 300, this line stores 1 and the previous one
                // stores 300 & 0xFF = 44.
                FullData[ProfileNum][DPI7X_High] = (byte)(DPIX >> 8);
                OnPropertyChanged("DPI7X");
            }
        }

        /// <summary>
        /// Shares its two bytes with DPI7X but presents the value multiplied by API.DPIStep. The
        /// stored bytes are the same whichever of the two properties writes them.
        /// </summary>
        public int DPI7X_User
        {
            get
            {
                int DPIX = FullData[ProfileNum][DPI7X_Low] + (FullData[ProfileNum][DPI7X_High] << 8);
                // Multiplication happens after conversion, so the result is always a whole
                // multiple of API.DPIStep.
                return API.UpdateSensorDatatoUI(DPIX) * API.DPIStep;
            }
            set
            {
                // Integer division drops any remainder before conversion. With a step of 50, for
                // example, 1230 becomes 24 steps and the extra 30 is lost. A DPIStep of zero makes
                // this line throw DivideByZeroException before any byte is written.
                int DPIX = value / API.DPIStep;
                // Conversion to sensor units runs on the step count, which mirrors the getter: the
                // getter converts first and multiplies afterwards.
                DPIX = API.UpdateUIDatatoSensor(DPIX);
                FullData[ProfileNum][DPI7X_Low] = (byte)(DPIX & 0xFF);
                FullData[ProfileNum][DPI7X_High] = (byte)(DPIX >> 8);
                // Both names are raised because the two properties read the same bytes, so
                // bindings to DPI7X must refresh as well as bindings to DPI7X_User.
                OnPropertyChanged("DPI7X_User");
                OnPropertyChanged("DPI7X");
            }
        }
        /// <summary>
        /// Y counterpart of DPI7X. It uses its own pair of named low and high bytes and the same
        /// conversions.
        /// </summary>
        public int DPI7Y
        {
            get
            {
                int DPIY = FullData[ProfileNum][DPI7Y_Low] + (FullData[ProfileNum][DPI7Y_High] << 8);
                return API.UpdateSensorDatatoUI(DPIY);
            }
            set
            {
                int DPIY = API.UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI7Y_Low] = (byte)(DPIY & 0xFF);
                FullData[ProfileNum][DPI7Y_High] = (byte)(DPIY >> 8);
                OnPropertyChanged("DPI7Y");
            }
        }
        /// <summary>
        /// Y counterpart of DPI7X_User. It divides by API.DPIStep before converting and multiplies
        /// after converting, with the same loss of any remainder.
        /// </summary>
        public int DPI7Y_User
        {
            get
            {
                int DPIY = FullData[ProfileNum][DPI7Y_Low] + (FullData[ProfileNum][DPI7Y_High] << 8);
                return API.UpdateSensorDatatoUI(DPIY) * API.DPIStep;
            }
            set
            {
                // As with the X axis, a remainder left over by the division is dropped, and a zero
                // DPIStep throws here before the row is touched.
                int DPIY = value / API.DPIStep;
                DPIY = API.UpdateUIDatatoSensor(DPIY);
                FullData[ProfileNum][DPI7Y_Low] = (byte)(DPIY & 0xFF);
                FullData[ProfileNum][DPI7Y_High] = (byte)(DPIY >> 8);
                OnPropertyChanged("DPI7Y_User");
                OnPropertyChanged("DPI7Y");
            }
        }

        /// <summary>
        /// Reads only bytes 49 and 50, the same pair that DPI8X uses, but writes one converted
        /// value to both that pair and the DPI8Y pair. A single assignment therefore sets both axes
        /// of this entry to the same value.
        /// </summary>
        public int DPI8XY
        {
            get
            {
                // Bytes 49 and 50 are combined as low and high, exactly as in DPI8X, so the getter
                // reports the X pair even after the Y pair has been changed separately through
                // DPI8Y.
                int DPIXY = FullData[ProfileNum][49] + (FullData[ProfileNum][50] << 8);
                return API.UpdateSensorDatatoUI(DPIXY);
            }
            set
            {
                // The value is converted once and the same result is copied into both pairs, so
                // the X and Y bytes end up identical after this setter runs.
                int DPIXY = API.UpdateUIDatatoSensor(value);
                FullData[ProfileNum][49] = (byte)(DPIXY & 0xFF);
                FullData[ProfileNum][50] = (byte)(DPIXY >> 8);
                // This copies the value into the Y pair, which is what makes the property set both
                // axes; without these two lines only the X pair would change.
                FullData[ProfileNum][DPI8Y_Low] = (byte)(DPIXY & 0xFF);
                FullData[ProfileNum][DPI8Y_High] = (byte)(DPIXY >> 8);
                OnPropertyChanged("DPI8XY");
            }
        }
        /// <summary>
        /// Step-scaled form of DPI8XY. It reads bytes 49 and 50 and writes the same converted step
        /// count into both the X and Y pairs.
        /// </summary>
        public int DPI8XY_User
        {
            get
            {
                int DPIXY = FullData[ProfileNum][49] + (FullData[ProfileNum][50] << 8);
                return API.UpdateSensorDatatoUI(DPIXY) * API.DPIStep;
            }
            set
            {
                // Divides by API.DPIStep first, dropping any remainder, and then converts,
                // following the same order as the other _User setters.
                int DPIXY = value / API.DPIStep;
                DPIXY = API.UpdateUIDatatoSensor(DPIXY);
                FullData[ProfileNum][49] = (byte)(DPIXY & 0xFF);
                FullData[ProfileNum][50] = (byte)(DPIXY >> 8);
                FullData[ProfileNum][DPI8Y_Low] = (byte)(DPIXY & 0xFF);
                FullData[ProfileNum][DPI8Y_High] = (byte)(DPIXY >> 8);
                // Only DPI8XY_User is raised here, even though the setter also changes the bytes
                // behind DPI8XY, DPI8X and DPI8Y.
                OnPropertyChanged("DPI8XY_User");
            }
        }

        /// <summary>
        /// Uses the same bytes 49 and 50 as DPI8XY, so writing here also changes what DPI8XY and
        /// DPI8XY_User return, while the DPI8Y pair stays untouched.
        /// </summary>
        public int DPI8X
        {
            get
            {
                // Low byte 49 plus high byte 50 shifted by 8, then converted for display.
                int DPIX = FullData[ProfileNum][49] + (FullData[ProfileNum][50] << 8);
                return API.UpdateSensorDatatoUI(DPIX);
            }
            set
            {
                int DPIX = API.UpdateUIDatatoSensor(value);
                FullData[ProfileNum][49] = (byte)(DPIX & 0xFF);
                FullData[ProfileNum][50] = (byte)(DPIX >> 8);
                OnPropertyChanged("DPI8X");
            }
        }
        /// <summary>
        /// Step-scaled view of bytes 49 and 50. It raises both DPI8X_User and DPI8X because they
        /// share storage.
        /// </summary>
        public int DPI8X_User
        {
            get
            {
                int DPIX = FullData[ProfileNum][49] + (FullData[ProfileNum][50] << 8);
                return API.UpdateSensorDatatoUI(DPIX) * API.DPIStep;
            }
            set
            {
                int DPIX = value / API.DPIStep;
                DPIX = API.UpdateUIDatatoSensor(DPIX);
                FullData[ProfileNum][49] = (byte)(DPIX & 0xFF);
                FullData[ProfileNum][50] = (byte)(DPIX >> 8);
                OnPropertyChanged("DPI8X_User");
                OnPropertyChanged("DPI8X");
            }
        }

        /// <summary>
        /// Reads and writes only the named DPI8Y pair. It is independent of bytes 49 and 50 unless
        /// DPI8XY or DPI8XY_User overwrites both pairs.
        /// </summary>
        public int DPI8Y
        {
            get
            {
                int DPIY = FullData[ProfileNum][DPI8Y_Low] + (FullData[ProfileNum][DPI8Y_High] << 8);
                return API.UpdateSensorDatatoUI(DPIY);
            }
            set
            {
                int DPIY = API.UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI8Y_Low] = (byte)(DPIY & 0xFF);
                FullData[ProfileNum][DPI8Y_High] = (byte)(DPIY >> 8);
                OnPropertyChanged("DPI8Y");
            }
        }
        /// <summary>
        /// Step-scaled view of the DPI8Y pair. Values are divided by API.DPIStep before conversion
        /// and multiplied after it.
        /// </summary>
        public int DPI8Y_User
        {
            get
            {
                int DPIY = FullData[ProfileNum][DPI8Y_Low] + (FullData[ProfileNum][DPI8Y_High] << 8);
                return API.UpdateSensorDatatoUI(DPIY) * API.DPIStep;
            }
            set
            {
                int DPIY = value / API.DPIStep;
                DPIY = API.UpdateUIDatatoSensor(DPIY);
                FullData[ProfileNum][DPI8Y_Low] = (byte)(DPIY & 0xFF);
                FullData[ProfileNum][DPI8Y_High] = (byte)(DPIY >> 8);
                OnPropertyChanged("DPI8Y_User");
                OnPropertyChanged("DPI8Y");
            }
        }

        /// <summary>
        /// Packs the five configuration bytes of button 1 into an array in this order: function,
        /// then parameters 1 to 4. The same layout is used by every button property below.
        /// </summary>
        public byte[] B1
        {
            get
            {
                // A new array is built on each read, so changing its elements does nothing to
                // FullData. To change the button, assign a whole array back through the setter.
                byte[] B1Data = new byte[] { FullData[ProfileNum][B1Function], FullData[ProfileNum][B1Parameter1], FullData[ProfileNum][B1Parameter2], FullData[ProfileNum][B1Parameter3], FullData[ProfileNum][B1Parameter4] };
                return B1Data;
            }
            set
            {
                // The setter writes value[0] through value[4] in order and ignores any extra
                // elements. A null array throws before anything is written. A shorter array throws
                // IndexOutOfRangeException partway through, after the earlier bytes are already
                // stored and before any notification is raised.
                FullData[ProfileNum][B1Function] = value[0];
                FullData[ProfileNum][B1Parameter1] = value[1];
                FullData[ProfileNum][B1Parameter2] = value[2];
                FullData[ProfileNum][B1Parameter3] = value[3];
                FullData[ProfileNum][B1Parameter4] = value[4];
                // The key name is raised as well because it is derived from these bytes, so a
                // bound label refreshes together with the data.
                OnPropertyChanged("B1");
                OnPropertyChanged("B1_Key_Name");
            }
        }
        /// <summary>
        /// Label for button 1. It passes button number 1 and a fresh copy of B1's bytes to
        /// API.Get_Key_Name each time it is read.
        /// </summary>
        public string B1_Key_Name
        {
            get
            {
                // The bytes come from the B1 property of the object held in API.ProfileData rather
                // than from this instance, so the label reflects whichever object that static
                // member refers to.
                return API.Get_Key_Name(1, API.ProfileData.B1);
            }
        }

        public byte[] B2
        {
            get
            {
                byte[] B2Data = new byte[] { FullData[ProfileNum][B2Function], FullData[ProfileNum][B2Parameter1], FullData[ProfileNum][B2Parameter2], FullData[ProfileNum][B2Parameter3], FullData[ProfileNum][B2Parameter4] };
                return B2Data;
            }
            set
            {
                FullData[ProfileNum][B2Function] = value[0];
                FullData[ProfileNum][B2Parameter1] = value[1];
                FullData[ProfileNum][B2Parameter2] = value[2];
                FullData[ProfileNum][B2Parameter3] = value[3];
                FullData[ProfileNum][B2Parameter4] = value[4];
                OnPropertyChanged("B2");
                OnPropertyChanged("B2_Key_Name");
            }
        }
        public string B2_Key_Name
        {
            get
            {
                return API.Get_Key_Name(2, API.ProfileData.B2);
            }
        }

        public byte[] B3
        {
            get
            {
                // The third element is read from slot 65 of the row instead of a named field, and
                // the other four slots are named. The setter writes to the same slot, so the read
                // and the write stay in step.
                byte[] B3Data = new byte[] { FullData[ProfileNum][B3Function], FullData[ProfileNum][B3Parameter1], FullData[ProfileNum][65], FullData[ProfileNum][B3Parameter3], FullData[ProfileNum][B3Parameter4] };
                return B3Data;
            }
            set
            {
                FullData[ProfileNum][B3Function] = value[0];
                FullData[ProfileNum][B3Parameter1] = value[1];
                // value[2] is stored in slot 65, the same slot the getter reads, so it comes back
                // in the same array position.
                FullData[ProfileNum][65] = value[2];
                FullData[ProfileNum][B3Parameter3] = value[3];
                FullData[ProfileNum][B3Parameter4] = value[4];
                OnPropertyChanged("B3");
                OnPropertyChanged("B3_Key_Name");
            }
        }
        public string B3_Key_Name
        {
            get
            {
                // Button number 3 is passed so that Get_Key_Name can tell this button apart from
                // the others when it builds the label.
                return API.Get_Key_Name(3, API.ProfileData.B3);
            }
        }

        public byte[] B4
        {
            get
            {
                // As with B3, the third element uses a numeric slot, 70, with named slots on
                // either side. The getter and setter both use it.
                byte[] B4Data = new byte[] { FullData[ProfileNum][B4Function], FullData[ProfileNum][B4Parameter1], FullData[ProfileNum][70], FullData[ProfileNum][B4Parameter3], FullData[ProfileNum][B4Parameter4] };
                return B4Data;
            }
            set
            {
                FullData[ProfileNum][B4Function] = value[0];
                FullData[ProfileNum][B4Parameter1] = value[1];
                // value[2] goes to slot 70, which matches the getter, so the round trip keeps the
                // byte order.
                FullData[ProfileNum][70] = value[2];
                FullData[ProfileNum][B4Parameter3] = value[3];
                FullData[ProfileNum][B4Parameter4] = value[4];
                OnPropertyChanged("B4");
                OnPropertyChanged("B4_Key_Name");
            }
        }
        public string B4_Key_Name
        {
            get
            {
                return API.Get_Key_Name(4, API.ProfileData.B4);
            }
        }

        public byte[] B5
        {
            get
            {
                byte[] B5Data = new byte[] { FullData[ProfileNum][B5Function], FullData[ProfileNum][B5Parameter1], FullData[ProfileNum][B5Parameter2], FullData[ProfileNum][B5Parameter3], FullData[ProfileNum][B5Parameter4] };
                return B5Data;
            }
            set
            {
                FullData[ProfileNum][B5Function] = value[0];
                FullData[ProfileNum][B5Parameter1] = value[1];
                FullData[ProfileNum][B5Parameter2] = value[2];
                FullData[ProfileNum][B5Parameter3] = value[3];
                FullData[ProfileNum][B5Parameter4] = value[4];
                OnPropertyChanged("B5");
                OnPropertyChanged("B5_Key_Name");
            }
        }
        public string B5_Key_Name
        {
            get
            {
                // Button numbers passed to Get_Key_Name follow the property numbers: B5 passes 5,
                // and so on up to B24.
                return API.Get_Key_Name(5, API.ProfileData.B5);
            }
        }

        public byte[] B6
        {
            get
            {
                byte[] B6Data = new byte[] { FullData[ProfileNum][B6Function], FullData[ProfileNum][B6Parameter1], FullData[ProfileNum][B6Parameter2], FullData[ProfileNum][B6Parameter3], FullData[ProfileNum][B6Parameter4] };
                return B6Data;
            }
            set
            {
                FullData[ProfileNum][B6Function] = value[0];
                FullData[ProfileNum][B6Parameter1] = value[1];
                FullData[ProfileNum][B6Parameter2] = value[2];
                FullData[ProfileNum][B6Parameter3] = value[3];
                FullData[ProfileNum][B6Parameter4] = value[4];
                OnPropertyChanged("B6");
                OnPropertyChanged("B6_Key_Name");
            }
        }
        public string B6_Key_Name
        {
            get
            {
                return API.Get_Key_Name(6, API.ProfileData.B6);
            }
        }

        public byte[] B7
        {
            get
            {
                byte[] B7Data = new byte[] { FullData[ProfileNum][B7Function], FullData[ProfileNum][B7Parameter1], FullData[ProfileNum][B7Parameter2], FullData[ProfileNum][B7Parameter3], FullData[ProfileNum][B7Parameter4] };
                return B7Data;
            }
            set
            {
                FullData[ProfileNum][B7Function] = value[0];
                FullData[ProfileNum][B7Parameter1] = value[1];
                FullData[ProfileNum][B7Parameter2] = value[2];
                FullData[ProfileNum][B7Parameter3] = value[3];
                FullData[ProfileNum][B7Parameter4] = value[4];
                OnPropertyChanged("B7");
                OnPropertyChanged("B7_Key_Name");
            }
        }
        public string B7_Key_Name
        {
            get
            {
                return API.Get_Key_Name(7, API.ProfileData.B7);
            }
        }

        public byte[] B8
        {
            get
            {
                byte[] B8Data = new byte[] { FullData[ProfileNum][B8Function], FullData[ProfileNum][B8Parameter1], FullData[ProfileNum][B8Parameter2], FullData[ProfileNum][B8Parameter3], FullData[ProfileNum][B8Parameter4] };
                return B8Data;
            }
            set
            {
                FullData[ProfileNum][B8Function] = value[0];
                FullData[ProfileNum][B8Parameter1] = value[1];
                FullData[ProfileNum][B8Parameter2] = value[2];
                FullData[ProfileNum][B8Parameter3] = value[3];
                FullData[ProfileNum][B8Parameter4] = value[4];
                OnPropertyChanged("B8");
                OnPropertyChanged("B8_Key_Name");
            }
        }
        public string B8_Key_Name
        {
            get
            {
                return API.Get_Key_Name(8, API.ProfileData.B8);
            }
        }

        public byte[] B9
        {
            get
            {
                byte[] B9Data = new byte[] { FullData[ProfileNum][B9Function], FullData[ProfileNum][B9Parameter1], FullData[ProfileNum][B9Parameter2], FullData[ProfileNum][B9Parameter3], FullData[ProfileNum][B9Parameter4] };
                return B9Data;
            }
            set
            {
                FullData[ProfileNum][B9Function] = value[0];
                FullData[ProfileNum][B9Parameter1] = value[1];
                FullData[ProfileNum][B9Parameter2] = value[2];
                FullData[ProfileNum][B9Parameter3] = value[3];
                FullData[ProfileNum][B9Parameter4] = value[4];
                OnPropertyChanged("B9");
                OnPropertyChanged("B9_Key_Name");
            }
        }
        public string B9_Key_Name
        {
            get
            {
                return API.Get_Key_Name(9, API.ProfileData.B9);
            }
        }

        public byte[] B10
        {
            get
            {
                byte[] B10Data = new byte[] { FullData[ProfileNum][B10Function], FullData[ProfileNum][B10Parameter1], FullData[ProfileNum][B10Parameter2], FullData[ProfileNum][B10Parameter3], FullData[ProfileNum][B10Parameter4] };
                return B10Data;
            }
            set
            {
                FullData[ProfileNum][B10Function] = value[0];
                FullData[ProfileNum][B10Parameter1] = value[1];
                FullData[ProfileNum][B10Parameter2] = value[2];
                FullData[ProfileNum][B10Parameter3] = value[3];
                FullData[ProfileNum][B10Parameter4] = value[4];
                OnPropertyChanged("B10");
                OnPropertyChanged("B10_Key_Name");
            }
        }
        /// <summary>
        /// Same label pattern as the other buttons: the number 10 and a copy of
        /// API.ProfileData.B10's five bytes.
        /// </summary>
        public string B10_Key_Name
        {
            get
            {
                return API.Get_Key_Name(10, API.ProfileData.B10);
            }
        }

        public byte[] B11
        {
            get
            {
                byte[] B11Data = new byte[] { FullData[ProfileNum][B11Function], FullData[ProfileNum][B11Parameter1], FullData[ProfileNum][B11Parameter2], FullData[ProfileNum][B11Parameter3], FullData[ProfileNum][B11Parameter4] };
                return B11Data;
            }
            set
            {
                FullData[ProfileNum][B11Function] = value[0];
                FullData[ProfileNum][B11Parameter1] = value[1];
                FullData[ProfileNum][B11Parameter2] = value[2];
                FullData[ProfileNum][B11Parameter3] = value[3];
                FullData[ProfileNum][B11Parameter4] = value[4];
                OnPropertyChanged("B11");
                OnPropertyChanged("B11_Key_Name");
            }
        }
        public string B11_Key_Name
        {
            get
            {
                return API.Get_Key_Name(11, API.ProfileData.B11);
            }
        }

        public byte[] B12
        {
            get
            {
                byte[] B12Data = new byte[] { FullData[ProfileNum][B12Function], FullData[ProfileNum][B12Parameter1], FullData[ProfileNum][B12Parameter2], FullData[ProfileNum][B12Parameter3], FullData[ProfileNum][B12Parameter4] };
                return B12Data;
            }
            set
            {
                FullData[ProfileNum][B12Function] = value[0];
                FullData[ProfileNum][B12Parameter1] = value[1];
                FullData[ProfileNum][B12Parameter2] = value[2];
                FullData[ProfileNum][B12Parameter3] = value[3];
                FullData[ProfileNum][B12Parameter4] = value[4];
                OnPropertyChanged("B12");
                OnPropertyChanged("B12_Key_Name");
            }
        }
        public string B12_Key_Name
        {
            get
            {
                return API.Get_Key_Name(12, API.ProfileData.B12);
            }
        }

        public byte[] B13
        {
            get
            {
                byte[] B13Data = new byte[] { FullData[ProfileNum][B13Function], FullData[ProfileNum][B13Parameter1], FullData[ProfileNum][B13Parameter2], FullData[ProfileNum][B13Parameter3], FullData[ProfileNum][B13Parameter4] };
                return B13Data;
            }
            set
            {
                FullData[ProfileNum][B13Function] = value[0];
                FullData[ProfileNum][B13Parameter1] = value[1];
                FullData[ProfileNum][B13Parameter2] = value[2];
                FullData[ProfileNum][B13Parameter3] = value[3];
                FullData[ProfileNum][B13Parameter4] = value[4];
                OnPropertyChanged("B13");
                OnPropertyChanged("B13_Key_Name");
            }
        }
        public string B13_Key_Name
        {
            get
            {
                return API.Get_Key_Name(13, API.ProfileData.B13);
            }
        }

        public byte[] B14
        {
            get
            {
                byte[] B14Data = new byte[] { FullData[ProfileNum][B14Function], FullData[ProfileNum][B14Parameter1], FullData[ProfileNum][B14Parameter2], FullData[ProfileNum][B14Parameter3], FullData[ProfileNum][B14Parameter4] };
                return B14Data;
            }
            set
            {
                FullData[ProfileNum][B14Function] = value[0];
                FullData[ProfileNum][B14Parameter1] = value[1];
                FullData[ProfileNum][B14Parameter2] = value[2];
                FullData[ProfileNum][B14Parameter3] = value[3];
                FullData[ProfileNum][B14Parameter4] = value[4];
                OnPropertyChanged("B14");
                OnPropertyChanged("B14_Key_Name");
            }
        }
        public string B14_Key_Name
        {
            get
            {
                return API.Get_Key_Name(14, API.ProfileData.B14);
            }
        }

        public byte[] B15
        {
            get
            {
                byte[] B15Data = new byte[] { FullData[ProfileNum][B15Function], FullData[ProfileNum][B15Parameter1], FullData[ProfileNum][B15Parameter2], FullData[ProfileNum][B15Parameter3], FullData[ProfileNum][B15Parameter4] };
                return B15Data;
            }
            set
            {
                FullData[ProfileNum][B15Function] = value[0];
                FullData[ProfileNum][B15Parameter1] = value[1];
                FullData[ProfileNum][B15Parameter2] = value[2];
                FullData[ProfileNum][B15Parameter3] = value[3];
                FullData[ProfileNum][B15Parameter4] = value[4];
                OnPropertyChanged("B15");
                OnPropertyChanged("B15_Key_Name");
            }
        }
        public string B15_Key_Name
        {
            get
            {
                return API.Get_Key_Name(15, API.ProfileData.B15);
            }
        }

        public byte[] B16
        {
            get
            {
                // The function byte of this button is read from slot 128, and its four parameters
                // use named slots. The setter writes the same slot.
                byte[] B16Data = new byte[] { FullData[ProfileNum][128], FullData[ProfileNum][B16Parameter1], FullData[ProfileNum][B16Parameter2], FullData[ProfileNum][B16Parameter3], FullData[ProfileNum][B16Parameter4] };
                return B16Data;
            }
            set
            {
                // value[0] is stored at slot 128, the same slot the getter reads as element 0.
                FullData[ProfileNum][128] = value[0];
                FullData[ProfileNum][B16Parameter1] = value[1];
                FullData[ProfileNum][B16Parameter2] = value[2];
                FullData[ProfileNum][B16Parameter3] = value[3];
                FullData[ProfileNum][B16Parameter4] = value[4];
                OnPropertyChanged("B16");
                OnPropertyChanged("B16_Key_Name");
            }
        }
        public string B16_Key_Name
        {
            get
            {
                return API.Get_Key_Name(16, API.ProfileData.B16);
            }
        }

        public byte[] B17
        {
            get
            {
                // The first parameter, element 1, lives at slot 134, while the function byte and
                // the remaining parameters use named slots.
                byte[] B17Data = new byte[] { FullData[ProfileNum][B17Function], FullData[ProfileNum][134], FullData[ProfileNum][B17Parameter2], FullData[ProfileNum][B17Parameter3], FullData[ProfileNum][B17Parameter4] };
                return B17Data;
            }
            set
            {
                FullData[ProfileNum][B17Function] = value[0];
                // value[1] is written to slot 134, which mirrors the getter so the array
                // round-trips unchanged.
                FullData[ProfileNum][134] = value[1];
                FullData[ProfileNum][B17Parameter2] = value[2];
                FullData[ProfileNum][B17Parameter3] = value[3];
                FullData[ProfileNum][B17Parameter4] = value[4];
                OnPropertyChanged("B17");
                OnPropertyChanged("B17_Key_Name");
            }
        }
        public string B17_Key_Name
        {
            get
            {
                return API.Get_Key_Name(17, API.ProfileData.B17);
            }
        }

        public byte[] B18
        {
            get
            {
                byte[] B18Data = new byte[] { FullData[ProfileNum][B18Function], FullData[ProfileNum][B18Parameter1], FullData[ProfileNum][B18Parameter2], FullData[ProfileNum][B18Parameter3], FullData[ProfileNum][B18Parameter4] };
                return B18Data;
            }
            set
            {
                FullData[ProfileNum][B18Function] = value[0];
                FullData[ProfileNum][B18Parameter1] = value[1];
                FullData[ProfileNum][B18Parameter2] = value[2];
                FullData[ProfileNum][B18Parameter3] = value[3];
                FullData[ProfileNum][B18Parameter4] = value[4];
                OnPropertyChanged("B18");
                OnPropertyChanged("B18_Key_Name");
            }
        }
        public string B18_Key_Name
        {
            get
            {
                return API.Get_Key_Name(18, API.ProfileData.B18);
            }
        }

        public byte[] B19
        {
            get
            {
                // Only the function byte uses a named slot here. All four parameters sit in
                // consecutive slots 144 to 147 and map to elements 1 to 4 in that order.
                byte[] B19Data = new byte[] { FullData[ProfileNum][B19Function], FullData[ProfileNum][144], FullData[ProfileNum][145], FullData[ProfileNum][146], FullData[ProfileNum][147] };
                return B19Data;
            }
            set
            {
                FullData[ProfileNum][B19Function] = value[0];
                // The four parameter bytes are written to slots 144, 145, 146 and 147, in the same
                // order the getter reads them.
                FullData[ProfileNum][144] = value[1];
                FullData[ProfileNum][145] = value[2];
                FullData[ProfileNum][146] = value[3];
                FullData[ProfileNum][147] = value[4];
                OnPropertyChanged("B19");
                OnPropertyChanged("B19_Key_Name");
            }
        }
        public string B19_Key_Name
        {
            get
            {
                return API.Get_Key_Name(19, API.ProfileData.B19);
            }
        }

        public byte[] B20
        {
            get
            {
                // The function byte comes from slot 148, and the parameters use named slots.
                byte[] B20Data = new byte[] { FullData[ProfileNum][148], FullData[ProfileNum][B20Parameter1], FullData[ProfileNum][B20Parameter2], FullData[ProfileNum][B20Parameter3], FullData[ProfileNum][B20Parameter4] };
                return B20Data;
            }
            set
            {
                // value[0] lands in slot 148, the slot the getter reads as element 0.
                FullData[ProfileNum][148] = value[0];
                FullData[ProfileNum][B20Parameter1] = value[1];
                FullData[ProfileNum][B20Parameter2] = value[2];
                FullData[ProfileNum][B20Parameter3] = value[3];
                FullData[ProfileNum][B20Parameter4] = value[4];
                OnPropertyChanged("B20");
                OnPropertyChanged("B20_Key_Name");
            }
        }
        public string B20_Key_Name
        {
            get
            {
                return API.Get_Key_Name(20, API.ProfileData.B20);
            }
        }

        public byte[] B21
        {
            get
            {
                byte[] B21Data = new byte[] { FullData[ProfileNum][B21Function], FullData[ProfileNum][B21Parameter1], FullData[ProfileNum][B21Parameter2], FullData[ProfileNum][B21Parameter3], FullData[ProfileNum][B21Parameter4] };
                return B21Data;
            }
            set
            {
                FullData[ProfileNum][B21Function] = value[0];
                FullData[ProfileNum][B21Parameter1] = value[1];
                FullData[ProfileNum][B21Parameter2] = value[2];
                FullData[ProfileNum][B21Parameter3] = value[3];
                FullData[ProfileNum][B21Parameter4] = value[4];
                OnPropertyChanged("B21");
                OnPropertyChanged("B21_Key_Name");
            }
        }
        public string B21_Key_Name
        {
            get
            {
                return API.Get_Key_Name(21, API.ProfileData.B21);
            }
        }

        public byte[] B22
        {
            get
            {
                byte[] B22Data = new byte[] { FullData[ProfileNum][B22Function], FullData[ProfileNum][B22Parameter1], FullData[ProfileNum][B22Parameter2], FullData[ProfileNum][B22Parameter3], FullData[ProfileNum][B22Parameter4] };
                return B22Data;
            }
            set
            {
                FullData[ProfileNum][B22Function] = value[0];
                FullData[ProfileNum][B22Parameter1] = value[1];
                FullData[ProfileNum][B22Parameter2] = value[2];
                FullData[ProfileNum][B22Parameter3] = value[3];
                FullData[ProfileNum][B22Parameter4] = value[4];
                OnPropertyChanged("B22");
                OnPropertyChanged("B22_Key_Name");
            }
        }
        /// <summary>
        /// Passes 22 and a copy of API.ProfileData.B22 to Get_Key_Name.
        /// </summary>
        public string B22_Key_Name
        {
            get
            {
                return API.Get_Key_Name(22, API.ProfileData.B22);
            }
        }

        public byte[] B23
        {
            get
            {
                byte[] B23Data = new byte[] { FullData[ProfileNum][B23Function], FullData[ProfileNum][B23Parameter1], FullData[ProfileNum][B23Parameter2], FullData[ProfileNum][B23Parameter3], FullData[ProfileNum][B23Parameter4] };
                return B23Data;
            }
            set
            {
                FullData[ProfileNum][B23Function] = value[0];
                FullData[ProfileNum][B23Parameter1] = value[1];
                FullData[ProfileNum][B23Parameter2] = value[2];
                FullData[ProfileNum][B23Parameter3] = value[3];
                FullData[ProfileNum][B23Parameter4] = value[4];
                OnPropertyChanged("B23");
                OnPropertyChanged("B23_Key_Name");
            }
        }
        public string B23_Key_Name
        {
            get
            {
                return API.Get_Key_Name(23, API.ProfileData.B23);
            }
        }

        public byte[] B24
        {
            get
            {
                byte[] B24Data = new byte[] { FullData[ProfileNum][B24Function], FullData[ProfileNum][B24Parameter1], FullData[ProfileNum][B24Parameter2], FullData[ProfileNum][B24Parameter3], FullData[ProfileNum][B24Parameter4] };
                return B24Data;
            }
            set
            {
                FullData[ProfileNum][B24Function] = value[0];
                FullData[ProfileNum][B24Parameter1] = value[1];
                FullData[ProfileNum][B24Parameter2] = value[2];
                FullData[ProfileNum][B24Parameter3] = value[3];
                FullData[ProfileNum][B24Parameter4] = value[4];
                OnPropertyChanged("B24");
                OnPropertyChanged("B24_Key_Name");
            }
        }
        public string B24_Key_Name
        {
            get
            {
                return API.Get_Key_Name(24, API.ProfileData.B24);
            }
        }

        /// <summary>
        /// Wheel-up uses the same five-byte layout as the buttons: function first, then four
        /// parameters. Its setter raises both WheelUp and WheelUp_Key_Name.
        /// </summary>
        public byte[] WheelUp
        {
            get
            {
                byte[] WheelUpData = new byte[] { FullData[ProfileNum][WheelUpFunction], FullData[ProfileNum][WheelUpParameter1], FullData[ProfileNum][WheelUpParameter2], FullData[ProfileNum][WheelUpParameter3], FullData[ProfileNum][WheelUpParameter4] };
                return WheelUpData;
            }
            set
            {
                // As with the buttons, the write stops partway if the array is too short, leaving
                // the earlier bytes changed and no change notice raised.
                FullData[ProfileNum][WheelUpFunction] = value[0];
                FullData[ProfileNum][WheelUpParameter1] = value[1];
                FullData[ProfileNum][WheelUpParameter2] = value[2];
                FullData[ProfileNum][WheelUpParameter3] = value[3];
                FullData[ProfileNum][WheelUpParameter4] = value[4];
                OnPropertyChanged("WheelUp");
                OnPropertyChanged("WheelUp_Key_Name");
            }
        }
        public string WheelUp_Key_Name
        {
            get
            {
                // The wheel entries continue the button numbering, so wheel-up is passed as 25.
                return API.Get_Key_Name(25, API.ProfileData.WheelUp);
            }
        }

        /// <summary>
        /// Wheel-down uses the same five-byte layout and notification pattern as WheelUp.
        /// </summary>
        public byte[] WheelDown
        {
            get
            {
                byte[] WheelDownData = new byte[] { FullData[ProfileNum][WheelDownFunction], FullData[ProfileNum][WheelDownParameter1], FullData[ProfileNum][WheelDownParameter2], FullData[ProfileNum][WheelDownParameter3], FullData[ProfileNum][WheelDownParameter4] };
                return WheelDownData;
            }
            set
            {
                FullData[ProfileNum][WheelDownFunction] = value[0];
                FullData[ProfileNum][WheelDownParameter1] = value[1];
                FullData[ProfileNum][WheelDownParameter2] = value[2];
                FullData[ProfileNum][WheelDownParameter3] = value[3];
                FullData[ProfileNum][WheelDownParameter4] = value[4];
                OnPropertyChanged("WheelDown");
                OnPropertyChanged("WheelDown_Key_Name");
            }
        }
        public string WheelDown_Key_Name
        {
            get
            {
                // Wheel-down is passed as number 26, after wheel-up at 25.
                return API.Get_Key_Name(26, API.ProfileData.WheelDown);
            }
        }

        /// <summary>
        /// Stores a single raw byte for LED zone 1 with no conversion or range check, so any byte
        /// value is accepted and returned as written.
        /// </summary>
        public byte LEDZONE1METHOD
        {
            get
            {
                return FullData[ProfileNum][LEDZONE1Method];
            }
            set
            {
                FullData[ProfileNum][LEDZONE1Method] = value;
                OnPropertyChanged("LEDZONE1METHOD");
            }
        }
        /// <summary>
        /// A raw 16-bit little-endian value split over two bytes. Unlike the DPI properties, it
        /// does no sensor conversion and no step scaling.
        /// </summary>
        public int LEDZONE1TimeforStep
        {
            get
            {
                // Low byte plus the high byte shifted by 8. For example, low 232 and high 3 read
                // back as 232 + 768 = 1000.
                return FullData[ProfileNum][LEDZONE1_Time_Step_Low] + (FullData[ProfileNum][LEDZONE1_Time_Step_High] << 8);
            }
            set
            {
                FullData[ProfileNum][LEDZONE1_Time_Step_Low] = (byte)(value & 0xFF);
                // Only the low 8 bits of value >> 8 are kept, so values above 65535 lose their
                // upper bits in an unchecked context. For 1000, this stores 3 and the line above
                // stores 1000 & 0xFF = 232.
                FullData[ProfileNum][LEDZONE1_Time_Step_High] = (byte)(value >> 8);
                OnPropertyChanged("LEDZONE1TimeforStep");
            }
        }
    }
}
