/*
 * Exposes per-profile DPI settings as integer properties over the shared FullData byte rows, using
 * the row chosen by ProfileNum. Each value is stored as a low byte plus a high byte times 256.
 * Getters combine the pair and pass the result through UpdateSensorDatatoUI. Setters go the other
 * way, through UpdateUIDatatoSensor, then split the result with % 256 and / 256. XY forms write
 * the same bytes to both the X and Y pairs but read only X. _User forms scale by DPIStep, Sniper
 * setters also call UpdateSniperButton, and every setter raises PropertyChanged.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Windows;
using System.ComponentModel;
namespace SDK;

public partial class API
{

    public partial class ProfileStData : INotifyPropertyChanged
    {
        /// <summary>
        /// Reads only the X pair, so it reports the shared value only while the X and Y pairs hold
        /// the same bytes, as this setter leaves them. A separate SniperDPIY write can make them
        /// differ.
        /// </summary>
        public int SniperDPIXY
        {
            // The stored value is two bytes: low + high * 256. A low byte
            // of 232 and a high byte of 3 give a raw value of 1000 before
            // UpdateSensorDatatoUI converts it.
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][SniperX_Low] + FullData[ProfileNum][SniperX_High] * 256); }
            set {
                // Conversion comes before the split so the stored bytes hold the sensor-side
                // number. For example, a tempvalue of 1600 is stored as 64 (1600 % 256) and 6
                // (1600 / 256).
                int tempvalue= UpdateUIDatatoSensor(value);
                // In the default unchecked context, the byte casts keep only eight bits. A
                // tempvalue of 65536 or more therefore loses its top bits instead of raising an
                // error.
                FullData[ProfileNum][SniperX_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][SniperX_High] = (byte)(tempvalue / 256);
                // Y gets exactly the same low and high bytes as X, which keeps the two axes equal
                // after an XY write.
                FullData[ProfileNum][SniperY_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][SniperY_High] = (byte)(tempvalue / 256);
                // Runs only after all four bytes are written, so anything it reads from FullData
                // sees the new sniper value.
                UpdateSniperButton();
                // Only the "SniperDPIXY" name is announced. Bindings on SniperDPIX, SniperDPIY or
                // the _User forms are not told of this change.
                OnPropertyChanged("SniperDPIXY");
            }
        }

        /// <summary>
        /// Single-axis form of the sniper value. It touches only the X pair, so the Y pair keeps
        /// whatever it held before.
        /// </summary>
        public int SniperDPIX
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][SniperX_Low] + FullData[ProfileNum][SniperX_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][SniperX_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][SniperX_High] = (byte)(tempvalue / 256);
                UpdateSniperButton();
                OnPropertyChanged("SniperDPIX");
            }
        }

        /// <summary>
        /// Same X pair as SniperDPIX, but in units DPIStep times larger: the getter multiplies the
        /// converted value by DPIStep.
        /// </summary>
        public int SniperDPIX_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][SniperX_Low] + FullData[ProfileNum][SniperX_High] * 256) * DPIStep; }
            set
            {
                // The integer division truncates before conversion, so with a DPIStep of 50 both
                // 1600 and 1649 become 32 steps. A DPIStep of 0 throws DivideByZeroException here,
                // while the getter would just return 0.
                FullData[ProfileNum][SniperX_Low] = (byte)(UpdateUIDatatoSensor(value/ DPIStep) % 256);
                // As in the other _User setters, the whole step count is converted before it is
                // split.
                FullData[ProfileNum][SniperX_High] = (byte)(UpdateUIDatatoSensor(value/ DPIStep)/ 256);
                // Only "SniperDPIX_User" is raised, not "SniperDPIX", although both read these
                // same bytes.
                UpdateSniperButton();
                OnPropertyChanged("SniperDPIX_User");
            }

        }

        /// <summary>
        /// Y-axis counterpart of SniperDPIX, reading and writing only the SniperY pair.
        /// </summary>
        public int SniperDPIY
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][SniperY_Low] + FullData[ProfileNum][SniperY_High] * 256); }
            set
            {
                int tempvalue =  UpdateUIDatatoSensor(value);
                FullData[ProfileNum][SniperY_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][SniperY_High] = (byte)(tempvalue / 256);
                UpdateSniperButton();
                OnPropertyChanged("SniperDPIY");
            }
        }

        /// <summary>
        /// Y-axis counterpart of SniperDPIX_User: the getter multiplies by DPIStep, and the setter
        /// divides by it before converting.
        /// </summary>
        public int SniperDPIY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][SniperY_Low] + FullData[ProfileNum][SniperY_High] * 256) * DPIStep; }
            set
            {
                // As in the X form, value / DPIStep is converted again for the high byte. Both
                // bytes come from the same step count, so they stay consistent.
                FullData[ProfileNum][SniperY_Low] = (byte)(UpdateUIDatatoSensor(value / DPIStep) % 256);
                FullData[ProfileNum][SniperY_High] = (byte)(UpdateUIDatatoSensor(value / DPIStep) / 256);
                UpdateSniperButton();
                OnPropertyChanged("SniperDPIY_User");
            }
        }

        /// <summary>
        /// First DPI level with both axes set together. It follows the same pattern as SniperDPIXY
        /// but does not call UpdateSniperButton.
        /// </summary>
        public int DPI1XY
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI1X_Low] + FullData[ProfileNum][DPI1X_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI1X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1X_High] = (byte)(tempvalue / 256);
                // Copying the X bytes into the Y pair is what keeps DPI1X and DPI1Y equal after an
                // XY write.
                FullData[ProfileNum][DPI1Y_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1Y_High] = (byte)(tempvalue / 256);
                // Only the XY name is raised. Views bound to DPI1X, DPI1Y or DPI1XY_User need
                // their own refresh to see this write.
                OnPropertyChanged("DPI1XY");
            }
        }

        /// <summary>
        /// The getter equals DPI1XY times DPIStep, since both read the same X pair.
        /// </summary>
        public int DPI1XY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI1X_Low] + FullData[ProfileNum][DPI1X_High] * 256) * DPIStep; }
            set
            {
                // Dividing first turns the user figure into a step count. For example, 800 with a
                // DPIStep of 100 gives 8, which is then converted and split into bytes.
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI1X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI1Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI1XY_User");
            }
        }

        /// <summary>
        /// X-only access to DPI level 1; the Y pair is left alone.
        /// </summary>
        public int DPI1X
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI1X_Low] + FullData[ProfileNum][DPI1X_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI1X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1X_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI1X");
            }
        }

        /// <summary>
        /// Scaled form of DPI1X that stores to the same two bytes.
        /// </summary>
        public int DPI1X_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI1X_Low] + FullData[ProfileNum][DPI1X_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI1X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1X_High] = (byte)(tempvalue / 256);
                // Both names are raised because DPI1X reads the bytes just changed, unlike the XY
                // _User setters, which raise only their own name.
                OnPropertyChanged("DPI1X_User");
                OnPropertyChanged("DPI1X");
            }
        }

        /// <summary>
        /// Y-only access to DPI level 1, independent of the X pair.
        /// </summary>
        public int DPI1Y
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI1Y_Low] + FullData[ProfileNum][DPI1Y_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI1Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI1Y");
            }
        }

        /// <summary>
        /// Scaled Y form for DPI level 1. The setter raises both "DPI1Y_User" and "DPI1Y".
        /// </summary>
        public int DPI1Y_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI1Y_Low] + FullData[ProfileNum][DPI1Y_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI1Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI1Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI1Y_User");
                OnPropertyChanged("DPI1Y");
            }
        }

        /// <summary>
        /// Level 2 with both axes. The X high byte sits at fixed position 26 of the profile row in
        /// every DPI2X getter and setter, so a layout change has to update all four DPI2X
        /// properties together.
        /// </summary>
        public int DPI2XY
        {
            // Reads the X low byte plus position 26 times 256. It ignores the Y pair, as the other
            // XY getters do.
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI2X_Low] + FullData[ProfileNum][26] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI2X_Low]  = (byte)(tempvalue % 256);
                // The high byte goes to position 26, the same slot the getter reads, so the round
                // trip holds. The Y pair uses its named positions.
                FullData[ProfileNum][26] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI2Y_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI2Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI2XY");
            }
        }

        /// <summary>
        /// The getter equals DPI2XY times DPIStep, reading DPI2X_Low and position 26.
        /// </summary>
        public int DPI2XY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI2X_Low] + FullData[ProfileNum][26] * 256) * DPIStep; }
            set
            {
                // Truncating division: with a DPIStep of 50, a value of 420 becomes 8 steps, so
                // reading back gives the converted 8 times 50, not 420.
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI2X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][26] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI2Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI2Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI2XY_User");
            }
        }

        /// <summary>
        /// X-only level 2 access, using position 26 for the high byte as DPI2XY does.
        /// </summary>
        public int DPI2X
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI2X_Low] + FullData[ProfileNum][26] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI2X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][26] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI2X");
            }
        }

        /// <summary>
        /// Scaled X form for level 2, sharing DPI2X_Low and position 26 with DPI2X.
        /// </summary>
        public int DPI2X_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI2X_Low] + FullData[ProfileNum][26] * 256) * DPIStep; }
            set
            {
                int tempvalue =  value/ DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI2X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][26] = (byte)(tempvalue / 256);
                // Raising "DPI2X" too lets bindings on the unscaled form refresh from the same
                // bytes.
                OnPropertyChanged("DPI2X_User");
                OnPropertyChanged("DPI2X");
            }
        }

        /// <summary>
        /// Y-only level 2 access through the named DPI2Y pair.
        /// </summary>
        public int DPI2Y
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI2Y_Low] + FullData[ProfileNum][DPI2Y_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI2Y_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI2Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI2Y");
            }
        }

        /// <summary>
        /// Scaled Y form for level 2. It divides by DPIStep before converting, as the other _User
        /// setters do.
        /// </summary>
        public int DPI2Y_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI2Y_Low] + FullData[ProfileNum][DPI2Y_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI2Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI2Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI2Y_User");
                OnPropertyChanged("DPI2Y");
            }
        }

        /// <summary>
        /// Level 3 with both axes. The X high byte lives at fixed position 30 in all four DPI3X
        /// getters and setters.
        /// </summary>
        public int DPI3XY
        {
            // Low byte from DPI3X_Low, high byte from position 30. A low byte of 64 and a high
            // byte of 6 give 1600 before conversion.
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI3X_Low] + FullData[ProfileNum][30] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI3X_Low]  = (byte)(tempvalue % 256);
                // Writes the high byte to position 30 so the getter reads back the same value. Y
                // then receives identical bytes.
                FullData[ProfileNum][30] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI3Y_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI3Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI3XY");
            }
        }

        /// <summary>
        /// The getter equals DPI3XY times DPIStep. The setter raises only "DPI3XY_User".
        /// </summary>
        public int DPI3XY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI3X_Low] + FullData[ProfileNum][30] * 256) * DPIStep; }
            set
            {
                // A DPIStep of 0 makes this division throw before any byte is written, so the row
                // stays unchanged.
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI3X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][30] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI3Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI3Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI3XY_User");
            }
        }

        /// <summary>
        /// X-only level 3 access, with the high byte at position 30.
        /// </summary>
        public int DPI3X
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI3X_Low] + FullData[ProfileNum][30] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI3X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][30] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI3X");
            }
        }

        /// <summary>
        /// Scaled X form for level 3. It raises both its own name and "DPI3X".
        /// </summary>
        public int DPI3X_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI3X_Low] + FullData[ProfileNum][30] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI3X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][30] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI3X_User");
                OnPropertyChanged("DPI3X");
            }
        }

        /// <summary>
        /// Y-only level 3 access through the DPI3Y pair.
        /// </summary>
        public int DPI3Y
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI3Y_Low] + FullData[ProfileNum][DPI3Y_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI3Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI3Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI3Y");
            }
        }

        /// <summary>
        /// Scaled Y form for level 3, using the same step-count conversion as the other _User
        /// setters.
        /// </summary>
        public int DPI3Y_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI3Y_Low] + FullData[ProfileNum][DPI3Y_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI3Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI3Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI3Y_User");
                OnPropertyChanged("DPI3Y");
            }
        }

        /// <summary>
        /// Level 4 with both axes. Here the fixed position is the X low byte, 33, while the X high
        /// byte uses DPI4X_High.
        /// </summary>
        public int DPI4XY
        {
            // Position 33 is read as the low byte and DPI4X_High is multiplied by 256. The DPI4X
            // properties use the same pairing.
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][33] + FullData[ProfileNum][DPI4X_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                // The low byte goes to position 33 to match the getter. The Y pair then gets the
                // same two bytes.
                FullData[ProfileNum][33] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI4Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI4XY");
            }
        }

        /// <summary>
        /// The getter equals DPI4XY times DPIStep, reading position 33 and DPI4X_High.
        /// </summary>
        public int DPI4XY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][33] + FullData[ProfileNum][DPI4X_High] * 256) * DPIStep; }
            set
            {
                // The user figure becomes a step count by truncation. With a DPIStep of 100, 1250
                // becomes 12.
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][33] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI4Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI4XY_User");
            }
        }

        /// <summary>
        /// X-only level 4 access, with the low byte at position 33.
        /// </summary>
        public int DPI4X
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][33] + FullData[ProfileNum][DPI4X_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][33] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4X_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI4X");
            }
        }

        /// <summary>
        /// Scaled X form for level 4. It announces both "DPI4X_User" and "DPI4X".
        /// </summary>
        public int DPI4X_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][33] + FullData[ProfileNum][DPI4X_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][33] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4X_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI4X_User");
                OnPropertyChanged("DPI4X");
            }
        }

        /// <summary>
        /// Y-only level 4 access through the named DPI4Y pair.
        /// </summary>
        public int DPI4Y
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI4Y_Low] + FullData[ProfileNum][DPI4Y_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI4Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI4Y");
            }
        }

        /// <summary>
        /// Scaled Y form for level 4, storing the converted step count as two bytes.
        /// </summary>
        public int DPI4Y_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI4Y_Low] + FullData[ProfileNum][DPI4Y_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI4Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI4Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI4Y_User");
                OnPropertyChanged("DPI4Y");
            }
        }

        /// <summary>
        /// Level 5 with both axes, using only named positions for all four bytes.
        /// </summary>
        public int DPI5XY
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI5X_Low] + FullData[ProfileNum][DPI5X_High] * 256); }
            set
            {
                // With a tempvalue of 256, the low byte is 0 and the high byte is 1, so both bytes
                // are needed even for modest values.
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI5X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI5Y_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI5XY");
            }
        }

        /// <summary>
        /// The getter equals DPI5XY times DPIStep. The setter gives the X and Y pairs the same
        /// bytes.
        /// </summary>
        public int DPI5XY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI5X_Low] + FullData[ProfileNum][DPI5X_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI5X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI5Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI5XY_User");
            }
        }

        /// <summary>
        /// X-only level 5 access.
        /// </summary>
        public int DPI5X
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI5X_Low] + FullData[ProfileNum][DPI5X_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI5X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5X_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI5X");
            }
        }

        /// <summary>
        /// Scaled X form for level 5. It raises both its own name and "DPI5X".
        /// </summary>
        public int DPI5X_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI5X_Low] + FullData[ProfileNum][DPI5X_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI5X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5X_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI5X_User");
                OnPropertyChanged("DPI5X");
            }
        }

        /// <summary>
        /// Y-only level 5 access.
        /// </summary>
        public int DPI5Y
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI5Y_Low] + FullData[ProfileNum][DPI5Y_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI5Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI5Y");
            }
        }

        /// <summary>
        /// Scaled Y form for level 5, dividing by DPIStep before conversion.
        /// </summary>
        public int DPI5Y_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI5Y_Low] + FullData[ProfileNum][DPI5Y_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI5Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI5Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI5Y_User");
                OnPropertyChanged("DPI5Y");
            }
        }

        /// <summary>
        /// Level 6 with both axes. Its getter reads only the X pair.
        /// </summary>
        public int DPI6XY
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI6X_Low] + FullData[ProfileNum][DPI6X_High] * 256); }
            set
            {
                // Conversion happens once, and the same tempvalue feeds all four byte writes.
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI6X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI6Y_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI6XY");
            }
        }

        /// <summary>
        /// The getter equals DPI6XY times DPIStep. The setter raises only "DPI6XY_User".
        /// </summary>
        public int DPI6XY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI6X_Low] + FullData[ProfileNum][DPI6X_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI6X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI6Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI6XY_User");
            }
        }

        /// <summary>
        /// X-only level 6 access.
        /// </summary>
        public int DPI6X
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI6X_Low] + FullData[ProfileNum][DPI6X_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI6X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6X_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI6X");
            }
        }

        /// <summary>
        /// Scaled X form for level 6, announcing both "DPI6X_User" and "DPI6X".
        /// </summary>
        public int DPI6X_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI6X_Low] + FullData[ProfileNum][DPI6X_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI6X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6X_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI6X_User");
                OnPropertyChanged("DPI6X");
            }
        }

        /// <summary>
        /// Y-only level 6 access.
        /// </summary>
        public int DPI6Y
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI6Y_Low] + FullData[ProfileNum][DPI6Y_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI6Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI6Y");
            }
        }

        /// <summary>
        /// Scaled Y form for level 6, stored as a low and high byte of the converted step count.
        /// </summary>
        public int DPI6Y_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI6Y_Low] + FullData[ProfileNum][DPI6Y_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI6Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI6Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI6Y_User");
                OnPropertyChanged("DPI6Y");
            }
        }

        /// <summary>
        /// Level 7 with both axes, following the same four-byte pattern as levels 5 and 6.
        /// </summary>
        public int DPI7XY
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI7X_Low] + FullData[ProfileNum][DPI7X_High] * 256); }
            set
            {
                int tempvalue = UpdateUIDatatoSensor(value);
                FullData[ProfileNum][DPI7X_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI7X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI7Y_Low]  = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI7Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI7XY");
            }
        }

        /// <summary>
        /// Scaled both-axis form for level 7. The getter multiplies the converted X value by
        /// DPIStep, and the setter writes the converted step count to both pairs.
        /// </summary>
        public int DPI7XY_User
        {
            get { return UpdateSensorDatatoUI(FullData[ProfileNum][DPI7X_Low] + FullData[ProfileNum][DPI7X_High] * 256) * DPIStep; }
            set
            {
                int tempvalue = value / DPIStep;
                tempvalue = UpdateUIDatatoSensor(tempvalue);
                FullData[ProfileNum][DPI7X_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI7X_High] = (byte)(tempvalue / 256);
                FullData[ProfileNum][DPI7Y_Low] = (byte)(tempvalue % 256);
                FullData[ProfileNum][DPI7Y_High] = (byte)(tempvalue / 256);
                OnPropertyChanged("DPI7XY_User");
            }
        }
    }
}
