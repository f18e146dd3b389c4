using System.Collections.Generic;
using Communication;
using Communication.Message;
using Communication.Message.Command;
using Communication.Message.Response;
using DataPlugin.Data;
using DomainObjects;
using OnlineServices.CommEngine;
using OnlineServices.Configuration;
using Utilities;

namespace OnlineServices
{
    public partial class ML5ScrollStrategy : Strategy
    {
        public override List<MLAttribute> Attributes { get; set; }
        public override MLConfiguration Config { get; set; }
    }
}
