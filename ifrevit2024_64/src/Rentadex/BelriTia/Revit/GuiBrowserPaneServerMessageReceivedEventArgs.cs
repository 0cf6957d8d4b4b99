using System;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Passes one received message line to the MessageReceived handlers and takes back the reply
    /// line. The server loop writes Result back after the handlers run, so "Void;" is the reply
    /// whenever no handler sets Result.
    /// </summary>
    public class GuiBrowserPaneServerMessageReceivedEventArgs : EventArgs
    {
        public GuiBrowserPaneServerMessageReceivedEventArgs(string message)
        {
            Message = message;
            Result = "Void;";
        }

        public string Message
        {
            get { return m_message;  }
            set { m_message = value;  }
        }

        public string Result
        {
            get { return m_result;  }
            set { m_result = value;  }
        }

        private string m_message;
        private string m_result;
    }
}
