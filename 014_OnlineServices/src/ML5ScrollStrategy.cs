using System.Collections.Generic;
using Common;
using Communication;
using DomainObjects;
using OnlineServices.Configuration;
using Utilities;

namespace OnlineServices
{
    public partial class ML5ScrollStrategy : Strategy
    {
        public override List<MLAttribute> Attributes { get; set; }
        public override MLConfiguration Config { get; set; }

        /// <summary>
        /// Builds the ML5 table from the scroll rows of ML3ScrollStrategy, moved to the ML5 revision band (the CA rows
        /// keep theirs), with the ML5 rows: the software revisions in T5 B12, the product id and the CO2/O2 setpoints
        /// </summary>
        public override void Intialize()
        {
            ML3ScrollStrategy scrollStrategy = new ML3ScrollStrategy();
            scrollStrategy.Intialize();
            Attributes = scrollStrategy.Attributes.FindAll(item => item.AttributeID != 27 && item.AttributeID != 44);
            foreach (MLAttribute attribute in Attributes)
            {
                attribute.SystemType = SystemType.ML5;
                if (attribute.AttributeSrc != AttrSRC.CACTRL)
                {
                    attribute.FirstRelease = 6301;
                    attribute.LastRelease = 6399;
                }
            }
            Attributes.Add(new MLAttribute(27, SystemType.ML5, 6301, 6399, Accessbility.ReadOnly, AttrSRC.Controller, 5, 12, 6, 2, 4, false, false, false, 201, "DataCorder Software Rev (DC desc Block)", -1, AttributeDataSourceType.STRING, ""));
            Attributes.Add(new MLAttribute(44, SystemType.ML5, 6301, 6399, Accessbility.ReadOnly, AttrSRC.Controller, 5, 12, 4, 2, 4, false, false, false, 219, "Controller Software Rev (DC desc Block)", -1, AttributeDataSourceType.STRING, ""));
            Attributes.Add(new MLAttribute(893, SystemType.ML5, 6301, 6399, Accessbility.ReadOnly, AttrSRC.Controller, 18, 22, 0, 1, 1, false, false, false, 6301, "IsML5 Platform", -1, AttributeDataSourceType.STRING, ""));
            Attributes.Add(new MLAttribute(900, SystemType.ML5, 6301, 6399, Accessbility.ReadOnly, AttrSRC.DERIVED, 7, 16, 23, 2, 4, true, false, false, 5323, "CO2 Setpoint", -1, AttributeDataSourceType.NAVPE, "%"));
            Attributes.Add(new MLAttribute(901, SystemType.ML5, 6301, 6399, Accessbility.ReadOnly, AttrSRC.DERIVED, 7, 16, 25, 2, 4, true, false, false, 5324, "O2 Setpoint", -1, AttributeDataSourceType.NAVPE, "%"));
        }
    }
}
