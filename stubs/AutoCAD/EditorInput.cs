// Stand-in for AutoCAD's Autodesk.AutoCAD.EditorInput: the command line is the console. A prompt reads one line;
// the end of input or a line holding only Escape cancels it.
using System;

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus
    {
        Cancel = -5002,
        OK = 5100
    }

    public class PromptResult
    {
        internal PromptResult(PromptStatus status, string stringResult)
        {
            Status = status;
            StringResult = stringResult;
        }

        public PromptStatus Status { get; }

        public string StringResult { get; }
    }

    public class Editor
    {
        public PromptResult GetString(string message)
        {
            Console.Out.Write(message);
            Console.Out.Flush();
            string line = Console.In.ReadLine();
            if (line == null || line == "\u001b")
            {
                return new PromptResult(PromptStatus.Cancel, null);
            }

            return new PromptResult(PromptStatus.OK, line);
        }

        public void WriteMessage(string message, params object[] parameter)
        {
            Console.Out.WriteLine(parameter.Length == 0 ? message : string.Format(message, parameter));
        }
    }
}
