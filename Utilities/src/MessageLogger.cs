using System;
using System.Text;
using System.Windows.Forms;
using Common;
using System.IO;

namespace Utilities
{
    public class MessageLogger
    {
        private static StreamWriter txtFileWriter = null;

        #region Public Methods

        public static void InitializeLogger()
        {
            if (AppSettings.WorkingDirectory != null)
            {
                if (txtFileWriter == null)
                {
                    DateTime date = DateTime.Now;
                    string DebugFileName = string.Format("DataLINE_DEBUG_LOG_{0:0000}_{1:00}_{2:00}.log", date.Year, date.Month, date.Day);
                    txtFileWriter = new StreamWriter(Path.Combine(AppSettings.WorkingDirectory, DebugFileName), append:true);
                    txtFileWriter.AutoFlush = true;
                }
            }
        }

        /// <summary>
        /// Handles exceptions
        /// </summary>
        /// <param name="excp">Value of type System.Exception object</param>
        /// <param name="logType">Value of type LogType enumeration</param>
        public static void HandleException(Exception excp, LoggingType logType = LoggingType.ALL)
        {
            ushort logTypeValue = (ushort)logType;
            bool islogTypeEnabled = false;

            #region Determine whether the exception needs to be logged

            //find whether selected logging include log type
            islogTypeEnabled = (AppSettings.SelectedLogging & logTypeValue) == logTypeValue;

            #endregion
            try
            {
                if (islogTypeEnabled)
                {
                    int lev = 0;
                    LogMessage(GetExceptionDetails(excp, lev));
                }
            }
            catch (Exception e)
            {
                LogMessage("Exception occured in HandleException method" + e.ToString());
            }
        }

        /// <summary>Utility function to get the Stack trace of any exceptions in a readable format</summary>
        /// <param name="excp">Value of type System.Exception</param>
        /// <param name="lev">Value of type System.Int32</param>
        public static void GetException(Exception excp, ref int lev)
        {
            //Look for exceptions in the inner exceptions
            int level = lev;
            try
            {
                if (excp != null && excp.InnerException != null)
                {
                    // recursively handle exceptions to get the root level exception
                    GetException(excp.InnerException, ref level);
                    lev++;
                }
                else
                {
                    StringBuilder methodInfo = new StringBuilder();
                    methodInfo.Append("Exception in Method : ");
                    methodInfo.Append(excp.TargetSite.Name);
                    methodInfo.Append(Environment.NewLine);
                    methodInfo.Append("Params : ");
                    //get the method parameters and log
                    System.Reflection.ParameterInfo[] mParamInfo = excp.TargetSite.GetParameters();
                    foreach (System.Reflection.ParameterInfo pInfo in mParamInfo)
                    {
                        methodInfo.Append(string.Format("{2}{0} : {1}", pInfo.Name, pInfo.Member.ToString(), Environment.NewLine));
                    }
                    LogMessage(methodInfo.ToString());
                    LogMessage(GetExceptionDetails(excp, lev));
                    lev++;
                }
            }
            catch (System.Exception exp)
            {
                LogMessage("Exception occured in HandleException method " + exp.Message);
            }
        }

        /// <summary>
        /// Function to construct the Exception details to a readable format
        /// </summary>
        /// <param name="ex">Value of type System.Exception</param>
        /// <param name="level">Value of type System.Int32</param>
        /// <returns>Value of type System.String</returns>
        private static string GetExceptionDetails(Exception ex, int level)
        {
            return string.Format("Exception ({4}) Level : {0} Msg :{1}{2} Stack Trace : {3}{2}", level, ex.ToString(), Environment.NewLine, ex.StackTrace,ex.GetType().FullName);
        }

        /// <summary>Writes a message using trace listeners</summary>
        /// <param name="message">string message to be logged</param>
        public static void LogMessage(string message)
        {
            PrintMessage(message);
        }

        /// <summary>Writes a message using trace listeners to DataLINE Log file</summary>
        /// <param name="message">string message to be logged</param>
        public static void LogMessageToFile(string message)
        {
            try
            {
                if (txtFileWriter == null)
                {
                    InitializeLogger();
                }
                DateTime date = DateTime.Now;
                string strMsg = string.Format("{0:D2}:{1:D2}:{2} {3:D2}.{4:D2}.{5:D2}.{6:D3} - {7}", date.Day, date.Month, date.Year, date.Hour, date.Minute, date.Second, date.Millisecond, message);
                System.Diagnostics.Trace.WriteLine(strMsg);
                txtFileWriter.WriteLine(strMsg);
                txtFileWriter.Flush();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Exception occured in PrintMessage " + e.Message);
            }
        }

        /// <summary>Writes a message using trace listeners</summary>
        /// <param name="message">string message to be logged</param>
        private static void PrintMessage(string message)
        {
            try
            {
                DateTime date = DateTime.Now;
                string strMsg = string.Format("{0:D2}:{1:D2}:{2} {3:D2}.{4:D2}.{5:D2}.{6:D3} - {7}",
                    date.Day, date.Month, date.Year, date.Hour, date.Minute, date.Second, date.Millisecond, message);
                System.Diagnostics.Trace.WriteLine(strMsg);
                if (AppSettings.DebugLogEnabled)
                {
                    txtFileWriter.WriteLine(strMsg);
                    txtFileWriter.Flush();
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Exception occured in PrintMessage " + e.Message);
            }
        }


        public static void TerminateLogger()
        {
            if (txtFileWriter != null)
            {
                try
                {
                    txtFileWriter.Close();
                }
                catch (Exception)
                {

                }
                txtFileWriter = null;
            }
        }
        #endregion
    }
}
