namespace I2C_Adapter_V1.x
{
    /// <summary>
    /// The EEPROM read window's flag; the window itself is not part of this program.
    /// </summary>
    public class EEPROMRead
    {
        /// <summary>
        /// Raised by the USB links when the adapter does not answer, to stop the EEPROM timer.
        /// </summary>
        public static bool eEPROMStopTimer;
    }
}
