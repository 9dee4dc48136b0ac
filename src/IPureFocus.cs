/*
 * Declares the Cmd kinds that tag queued cmdAction commands, such as GENERAL for the z-scan moves,
 * and three shared integer constants.
 */
using System.Reflection.Emit;

namespace PureFocus850
{
        /// <summary>
        /// Each member's integer value comes from its position, so inserting one shifts all later
        /// values.
        /// </summary>
        public enum Cmd { GENERAL, CONFIG, ZEROTARGET, SETTARGET, RESETSPEED, RELOADSPEED, RELOADOUTLIM, APPLYGLOBALBACKGROUND,
                  APPLYGLOBALPINHOLE, APPLYSINGLEPINHOLE, RELOADPINHOLE, FACTORYDEFAULTS, KILL, OBJ, UPDATEGUI, UPDATESPEED, UPDATEOUTLIM,
                  UDATEBACKGROUND, UPDATEPINHOLE, UPDATEGUIOBJNAMES, CHANGEOBJNAMES, SAVESETTINGS, PAD };

    public static class Constants
    {
        public const int NPOINTS = 1500;
        public const int SLICE_EXPOSURE = 65;
        public const int LINE_EXPOSURE = 1;
    }
}
