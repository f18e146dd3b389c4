using Common;

namespace Communication
{
    public class CCNResponse
    {
        /// <summary>
        /// Gets or sets the StatusCode
        /// </summary>
        public StatusCodes StatusCode { set; get; }
        /// <summary>
        /// Gets or sets the BufferSize
        /// </summary>
        public byte BufferSize { get; set; }
        /// <summary>
        /// Gets or sets the ResponseData
        /// </summary>
        public byte[] ResponseData { get; set; }
    }
}
