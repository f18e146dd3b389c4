/*
 * Exception types used across the library. Each holds its own Message and a LoggingType, and most
 * also hold an error number or a StatusCodes value. All derive from ApplicationException and fill
 * their properties only through the full constructor; the parameterless one leaves them at their
 * defaults. Each type declares its own Message property, which hides Exception.Message, so the
 * constructor text is read only through a reference of the derived type.
 */
using System;

namespace Common
{
    /// <summary>
    /// Pairs a StatusCodes value with the text; the constructor order is status, message, logging
    /// type.
    /// </summary>
    public class CCNException : ApplicationException
    {
        #region Properties
        public StatusCodes StatusCode { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        #endregion

        #region Constructor
        public CCNException() : base() { }
        /// <summary>
        /// Calls the parameterless base constructor implicitly, so InnerException is null and the
        /// inherited message is the framework default.
        /// </summary>
        public CCNException(StatusCodes statusCode, string message, LoggingType msgType)
        {
            this.Message = message;
            this.StatusCode = statusCode;
            this.MsgType = msgType;
        }
        #endregion Constructor
    }

    #region CustomExceptions

    /// <summary>
    /// Holds only text and a logging type, with no number or status.
    /// </summary>
    public class ConnectionLostException : ApplicationException
    {
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        public ConnectionLostException() : base() { }
        public ConnectionLostException(string message, LoggingType msgType)
        {
            this.Message = message;
            this.MsgType = msgType;
        }
    }

    /// <summary>
    /// The only type with both an integer ErrorNumber and a StatusCodes value; the constructor
    /// order is number, message, status, logging type.
    /// </summary>
    public class CommunicationException : ApplicationException
    {
        #region Properties
        public StatusCodes StatusCode { get; set; }
        public int ErrorNumber { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        #endregion
        #region Constructor
        public CommunicationException() : base() { }
        public CommunicationException(int errNumber, string message, StatusCodes statusCode, LoggingType msgType)
        {
            this.ErrorNumber = errNumber;
            this.Message = message;
            this.StatusCode = statusCode;
            this.MsgType = msgType;
        }
        #endregion Constructor

    }
    /// <summary>
    /// This and the five types after it share one shape: number, text and logging type, in that
    /// constructor order.
    /// </summary>
    public class DCXConversionException : ApplicationException
    {
        public int ErrorNumber { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        public DCXConversionException() : base() { }
        public DCXConversionException(int errNumber) : this(errNumber, string.Empty, LoggingType.Error) { }
        public DCXConversionException(int errNumber, string message, LoggingType msgType)
        {
            this.ErrorNumber = errNumber;
            this.Message = message;
            this.MsgType = msgType;
        }
    }
    public class DCXParsingException : ApplicationException
    {
        public int ErrorNumber { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        public DCXParsingException() : base() { }
        public DCXParsingException(int errNumber, string message, LoggingType msgType)
        {
            this.ErrorNumber = errNumber;
            this.Message = message;
            this.MsgType = msgType;
        }
    }
    public class InterrogationException : ApplicationException
    {
        public int ErrorNumber { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        public InterrogationException() : base() { }
        public InterrogationException(int errNumber, string message, LoggingType msgType)
        {
            this.ErrorNumber = errNumber;
            this.Message = message;
            this.MsgType = msgType;
        }
    }
    public class OffLineDataProcessingException : ApplicationException
    {
        public int ErrorNumber { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        public OffLineDataProcessingException() : base() { }
        public OffLineDataProcessingException(int errNumber, string message, LoggingType msgType)
        {
            this.ErrorNumber = errNumber;
            this.Message = message;
            this.MsgType = msgType;
        }
    }
    public class OnLineProcessingException : ApplicationException
    {
        public int ErrorNumber { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        public OnLineProcessingException() : base() { }
        public OnLineProcessingException(int errNumber, string message, LoggingType msgType)
        {
            this.ErrorNumber = errNumber;
            this.Message = message;
            this.MsgType = msgType;
        }
    }
    public class ReportingException : ApplicationException
    {
        public int ErrorNumber { get; set; }
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }

        public ReportingException() : base() { }
        public ReportingException(int errNumber, string message, LoggingType msgType)
        {
            this.ErrorNumber = errNumber;
            this.Message = message;
            this.MsgType = msgType;
        }
    }
    /// <summary>
    /// Like ConnectionLostException, it holds only text and a logging type.
    /// </summary>
    public class CalibrationCancelledException : ApplicationException
    {
        public string Message { get; set; }
        public LoggingType MsgType { get; set; }
        public CalibrationCancelledException() : base() { }
        public CalibrationCancelledException(string message, LoggingType msgType)
        {
            this.Message = message;
            this.MsgType = msgType;
        }
    }

    #endregion


}
