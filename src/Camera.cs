namespace ASCOM.VALMEREL
{
    /// <summary>
    /// The versions that the setup dialog shows; the driver sets FirmwareVersion from the camera.
    /// </summary>
    public class Camera
    {
        public static string ASCOMDriverVersion;
        public static string FirmwareVersion;
    }
}
