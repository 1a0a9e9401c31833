/*
 * Defines a fixed palette of named RGB colours as public static fields for other code to share.
 */
using System.Drawing;

namespace QUADELIA
{
    public static class SELDAVIKColors
    {
        //FirmaOriginalfarben
        public static Color SELDAVIKBlue1 = Color.FromArgb(27, 50, 95);
        /// <summary>
        /// Together with the first blue, Blue1 to Blue5 step from darkest to lightest.
        /// </summary>
        public static Color SELDAVIKBlue2 = Color.FromArgb(43, 101, 149);
        public static Color SELDAVIKBlue3 = Color.FromArgb(58, 137, 201);
        public static Color SELDAVIKBlue4 = Color.FromArgb(156, 196, 228);
        public static Color SELDAVIKBlue5 = Color.FromArgb(233, 242, 249);
        /// <summary>
        /// The plain red and green are softer than the Intensive variants further down.
        /// </summary>
        public static Color SELDAVIKRed = Color.FromArgb(242, 108, 79);
        public static Color SELDAVIKGreen = Color.FromArgb(102, 161, 67);
        public static Color SELDAVIKRedIntensive = Color.FromArgb(228, 44, 44);
        public static Color SELDAVIKGreenIntensive = Color.FromArgb(106, 228, 68);
        public static Color SELDAVIKBlueIntensive = Color.FromArgb(44, 144, 220);
        public static Color SELDAVIKYellowIntensive = Color.FromArgb(255, 215, 0);
        /// <summary>
        /// Gray1 to Gray5 also step from darkest to lightest; since the fields are not readonly,
        /// assigning one changes it for every user.
        /// </summary>
        public static Color SELDAVIKGray1 = Color.FromArgb(51, 61, 71);
        public static Color SELDAVIKGray2 = Color.FromArgb(91, 104, 113);
        public static Color SELDAVIKGray3 = Color.FromArgb(119, 135, 148);
        public static Color SELDAVIKGray4 = Color.FromArgb(154, 170, 183);
        public static Color SELDAVIKGray5 = Color.FromArgb(180, 193, 204);
    }  
}
