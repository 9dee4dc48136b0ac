using System;
using System.Windows.Forms;
using System.IO;


namespace COMMS
{
public class Comms
	{

    private System.IO.Ports.SerialPort myPort;
    private Object lockThis;
    public bool logComms;
		
    /// <summary>
    /// Created with the object, so the log file is opened even when logComms stays false.
    /// </summary>
    StreamWriter myLog = new StreamWriter("commslog.txt");
		
    public Comms ()
    {
      myPort = new System.IO.Ports.SerialPort ();
      lockThis = new Object();
    }
		
    public void clearRx ()
    {
			
      try
        {
          myPort.DiscardInBuffer ();
        }
      catch (Exception)
        {
          //do nothing. Timeout or port is not turned on because there is nothing in the buffer
        }
    }

    public bool close ()
    {
      try
        {
          if (myPort.IsOpen)
            {
              myPort.Close ();
            }
        }
      /* Unstable FTDI drivers can result when the port is not closed
         * through the "Close" buttons. Try to pass a legal Close down there.
         */
      catch (Exception)
        {
          //do nothing;
        }
      return true;
    }


    public bool open (string port, int baud, int timeout)
    {
      bool _retVal=true;
      try
        {
          // The port is given as a number only, e.g. "3" becomes "COM3".
          myPort.PortName =String.Concat("COM",port);
          myPort.BaudRate=baud;
          // The controller's lines end in a bare carriage return; WriteLine appends it and
          // ReadLine stops on it.
          myPort.NewLine = "\r";
          // Zero means wait forever: -1 is SerialPort.InfiniteTimeout, so rx blocks until a
          // carriage return arrives.
          if (timeout == 0)
            {
              myPort.ReadTimeout = -1;		  
            }
          else
            {
              myPort.ReadTimeout = timeout;
            }
          myPort.Open ();
        }
      catch (Exception exp)
        {
          _retVal = false;
          MessageBox.Show (exp.Message, "Error",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      return _retVal;

    }

    public void tx (string cmd)
    {
      myPort.WriteLine (cmd);
      if (logComms)
        {
        	myLog.WriteLine(cmd);
          myLog.Flush();
        }
    }


    public string rx ()
    {

      string _myString = myPort.ReadLine ();
      if (logComms)
        {
          myLog.WriteLine(_myString);
          myLog.Flush();
        }
      return _myString;
    

    }
		
    public string txrx (string cmd,bool trap=false)
    {
      //ensure that once a transmit message is started the receive must finish before another transmit can start

      try
        {
          // Holding the lock across both tx and rx keeps replies paired with their commands; a
          // second caller waits until the first reply line is read or the read fails.
          lock (lockThis)
            {//once a comms request start completion if required.
              tx (cmd);
              return rx ();
            }//unlock the comms
        }

      catch(Exception exp)
        {
        	if (trap)
        		{
          		MessageBox.Show (exp.Message, "Error",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
   				return "";
            	}
        	else
        		{
        		// With trap false the exception reaches the caller and no empty string is
        		// returned, so callers must handle timeouts themselves.
        		throw;
        		}
        }

    }

}
}
