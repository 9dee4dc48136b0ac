/*
 * Holds one queued command: a Cmd value plus up to four untyped arguments, which are set only
 * through the constructors and read back through get-only properties.
 */
namespace PureFocus850
{
    public class cmdAction
    {
        private Cmd _cmd;
        private object _value1;
        private object _value2;
        private object _value3;
        private object _value4;


        /// <summary>
        /// With only a command, value1 and value2 hold a boxed int 0. value3 and value4 stay null,
        /// as they do for every constructor that does not take them.
        /// </summary>
        public cmdAction(Cmd a)
        {
            _cmd = a;
            _value1 = 0;
            _value2 = 0;
        }

        public cmdAction(Cmd a, object value)
        {
            _cmd = a;
            _value1 = value;
            _value2 = 0;
        }

        public cmdAction(Cmd a, object value1, object value2)
        {
            _cmd = a;
            _value1 = value1;
            _value2 = value2;
        }

        public cmdAction(Cmd a, object value1, object value2, object value3)
        {
            _cmd = a;
            _value1 = value1;
            _value2 = value2;
            _value3 = value3;
        }

        /// <summary>
        /// Stores its four arguments in order as value1 to value4. It is the only constructor that
        /// sets value4.
        /// </summary>
        public cmdAction(Cmd a, object kp, object ki, object kd, object sign)
        {
            _cmd = a;
            _value1 = kp;
            _value2 = ki;
            _value3 = kd;
            _value4 = sign;
        }

        public Cmd cmd
        {
            get { return _cmd; }
        }

        public object value1
        {
            get { return _value1; }
        }

        public object value2
        {
            get { return _value2; }
        }
        public object value3
        {
            get { return _value3; }
        }
         public object value4
        {
            get { return _value4; }
        }
    }
}
