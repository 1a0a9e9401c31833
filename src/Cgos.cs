using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace QUADELIA
{
    /// <summary>
    /// A static wrapper over Cgos.dll. There is one board handle per process. Every method catches
    /// all exceptions and returns errNoError (0) or a negative code from the list below.
    /// </summary>
    class Cgos
    {
        #region Return status
        public const int errNoError = 0;
        public const int errUnknown = -1;
        public const int errOpenCommunication = -2;
        public const int errCloseCommunication = -3;
        public const int errGetBacklightIntensityCommunication = -4;
        public const int errSetBacklightIntensityWrongParameter = -5;
        public const int errSetBacklightIntensityCommunication = -6;
        public const int errSetBacklightEnableCommunication = -7;
        public const int errGetBacklightEnableCommunication = -8;
        public const int errGetRunningTimeMeterCommunication = -9;
        #endregion
        #region Dll import 
        /// <summary>
        /// Stays 0 until Open succeeds. Every other call passes whatever value is here.
        /// </summary>
        static UInt32 hCgos = 0; //Handle to control system
        /// <summary>
        /// Out results land in these shared static fields, so concurrent calls on different threads
        /// write the same storage.
        /// </summary>
        static UInt32 GetBacklightIntensityReadIn; //Used for transfer data
        static UInt32 setBacklightIntensityWriteOut;//Used for transfer data
        static UInt32 getBacklightEnableStatusReadIn; //Used for transfer data
        static UInt32 getRunningTimeMeterPdwCount; //Used for transfer data
        static UInt32 getCurrentTemperaturePdwStatus; //Used for transfer data
        static UInt32 getCurrentTemperaturePdwSetting; //Used for transfer data
        [DllImport("Cgos.dll")]
        private static extern bool CgosLibInitialize();

        [DllImport("Cgos.dll")]
        private static extern bool CgosLibInstall(UInt32 install);

        [DllImport("Cgos.dll")]
        private static extern bool CgosLibUninitialize();

        [DllImport("Cgos.dll")]
        private static extern bool CgosBoardOpen(UInt32 dwClass, UInt32 dwNum, UInt32 Flags, out UInt32 phCgos);

        [DllImport("Cgos.dll")]
        private static extern bool CgosBoardClose(UInt32 phCgos);

        [DllImport("Cgos.dll")]
        private static extern bool CgosVgaSetBacklight(UInt32 hCgos, UInt32 Unit, UInt32 Setting);

        [DllImport("Cgos.dll")]
        private static extern bool CgosVgaGetBacklight(UInt32 hCgos, UInt32 Unit, out UInt32 pdwSetting);

        [DllImport("Cgos.dll")]
        private static extern bool CgosVgaSetBacklightEnable(UInt32 hCgos, UInt32 Unit, UInt32 pdwSetting);

        [DllImport("Cgos.dll")]
        private static extern bool CgosVgaGetBacklightEnable(UInt32 hCgos, UInt32 Unit, out UInt32 pdwSetting);

        [DllImport("Cgos.dll")]
        private static extern bool CgosBoardGetRunningTimeMeter(UInt32 hCgos, out UInt32 pdwCount);

        [DllImport("Cgos.dll")]
        private static extern bool CgosTemperatureGetCurrent(UInt32 hCgos, UInt32 dwUnit, out UInt32 pdwSetting, out UInt32 pdwStatus);
        #endregion

        /// <summary>
        /// Open opens cgos system. Must be called before all other function calls.
        /// </summary>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int Open()
        {
            try
            {
                // If initialization fails, the library is installed once with 1 and initialized
                // again. Every failure in this chain returns the same errOpenCommunication.
                if (!CgosLibInitialize())
                {
                    if (!CgosLibInstall(1))
                    {
                        return errOpenCommunication; //Error in installing cgos library
                    }
                    if (!CgosLibInitialize())
                    {
                        return errOpenCommunication; //Error in initializing cgos library
                    }
                }
                //open communication
                if (!CgosBoardOpen(0, 0, 0, out hCgos))
                {
                    return errOpenCommunication; //Error in openinc communication
                }
                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }

        /// <summary>
        /// Closes cgos system. Must be called last!
        /// </summary>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int Close()
        {
            try
            {
                // && short-circuits, so CgosLibUninitialize runs only when CgosBoardClose fails.
                // errCloseCommunication is returned only if both fail.
                if (!CgosBoardClose(hCgos) && !CgosLibUninitialize())
                {
                    return errCloseCommunication; //Error in closing communication
                }
                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }

        /// <summary>
        /// Fetch the current backlight intensity set!
        /// </summary>
        /// <param name="backlight"></param>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int GetBacklightIntensity(out int backlight)
        {
            backlight = 0;
            try
            {
                if (!CgosVgaGetBacklight(hCgos, 0, out GetBacklightIntensityReadIn)) 
                {
                    return errGetBacklightIntensityCommunication; //Error in transfering information wit cgoslibrary!
                }
                // Convert.ToInt32 throws for values above int.MaxValue, which returns errUnknown
                // with backlight left at 0.
                backlight = System.Convert.ToInt32(GetBacklightIntensityReadIn);
                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }

        /// <summary>
        /// Sets the backlight intensity of the LCD lightbar fitted. 
        /// This can use values from "0" to "100" and sets the backlight accordingly
        /// </summary>
        /// <param name="backlight"></param>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int SetBacklightIntensity(int backlight)
        {
            try
            {
                // A negative argument makes Convert.ToUInt32 throw, giving errUnknown. Only values
                // above 100 reach errSetBacklightIntensityWrongParameter.
                setBacklightIntensityWriteOut = System.Convert.ToUInt32(backlight);
                if ((setBacklightIntensityWriteOut < 0) || (setBacklightIntensityWriteOut > 100))
                {
                    return errSetBacklightIntensityWrongParameter; //Error in returned with value... (valid range from "0-100")
                }
                
                if (! CgosVgaSetBacklight(hCgos, 0, setBacklightIntensityWriteOut))
                {
                    return errSetBacklightIntensityCommunication; //Error in transfering information wit cgoslibrary!
                }
                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }

        /// <summary>
        /// Sets the backlight intensity of lcd lightbar to enabled or disabled
        /// </summary>
        /// <param name="setBacklightEnableStatus"></param>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int SetBacklightEnable(Boolean setBacklightEnableStatus)
        {
            try
            {
                // 1 is sent to enable and 0 to disable.
                if (setBacklightEnableStatus) //Enabled
                {
                    if (!CgosVgaSetBacklightEnable(hCgos, 0, Convert.ToUInt32(1)))
                    {
                        return errSetBacklightEnableCommunication; //Error in transfering information wit cgoslibrary!
                    }
                }
                else //Disabled
                {
                    if (!CgosVgaSetBacklightEnable(hCgos, 0, Convert.ToUInt32(0)))
                    {
                        return errSetBacklightEnableCommunication; //Error in transfering information wit cgoslibrary!
                    }
                }
                
                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }

         /// <summary>
        /// Fetch the current backlight enable status (enabled or disabled)!
        /// </summary>
        /// <param name="getBacklightEnableStatus"></param>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int GetBacklightEnable(out Boolean getBacklightEnableStatus)
        {
            getBacklightEnableStatus = false;
            try
            {
                if (!CgosVgaGetBacklightEnable(hCgos, 0, out getBacklightEnableStatusReadIn))
                {
                    return errGetBacklightEnableCommunication; //Error in transfering information wit cgoslibrary!
                }
                // Only exactly 1 counts as enabled; any other value reads as disabled.
                if (getBacklightEnableStatusReadIn == 1)
                {
                    getBacklightEnableStatus = true; //Enabled
                }
                else
                {
                    getBacklightEnableStatus = false; //Disabled
                }

                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }

        /// <summary>
        /// Fetch the current running time in hours as set by cgoslibrary.
        /// This value is stored in NVRAM on the mainboard
        /// </summary>
        /// <param name="getRunningTime"></param>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int GetRunningTimeMeter(out int getRunningTime)
        {
            getRunningTime = 0;
            try
            {
                if (!CgosBoardGetRunningTimeMeter(hCgos, out getRunningTimeMeterPdwCount))
                {
                    return errGetRunningTimeMeterCommunication; //Error in transfering information with cgoslibrary!
                }
                // A count above int.MaxValue throws here, giving errUnknown with getRunningTime
                // left at 0.
                getRunningTime = System.Convert.ToInt32(getRunningTimeMeterPdwCount);
                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }

        /// <summary>
        /// Fetch the current board temperature in degrees as read by cgoslibrary.
        /// </summary>
        /// <param name="currentTemperature"></param>
        /// <returns>
        /// "0" if succesful and error status if not.
        /// </returns>
        public static int GetCurrentTemperature(out double currentTemperature)
        {
            currentTemperature = 0;
            try
            {
                if (!CgosTemperatureGetCurrent(hCgos, 0, out getCurrentTemperaturePdwSetting, out getCurrentTemperaturePdwStatus))
                {
                    return errUnknown; //Error in transfering information with cgoslibrary!
                }
                // The raw value is divided by 1000. For example, 45500 gives 45.5.
                currentTemperature = getCurrentTemperaturePdwSetting/1000.0;
                return errNoError;
            }
            catch
            {
                return errUnknown; //Unknown error
            }
        }
    }
}
