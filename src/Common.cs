namespace ASCOM.VALMEREL
{
    /// <summary>
    /// Settings chosen in the setup dialog: readout speed 1 is High Speed, 0 is Normal Speed.
    /// </summary>
    public class Common
    {
        public static int C_ReadoutSpeed;
    }
}
