/*
 * Holds flags for reefer, 45, HC, IMDG and OOG load choices plus AllCancel, all false by default.
 */
namespace StowagePlanner.Classes
{
    class UserMessageBoxResult
    {
        public bool LoadableReefer = false;
        public bool Loadable45 = false;
        public bool LoadableHC = false;
        public bool LoadableIMDG = false;
        public bool LoadableOOG = false;
        public bool AllCancel = false;
    }
}
