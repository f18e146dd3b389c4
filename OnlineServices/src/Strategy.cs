/*
 * Defines the abstract contract that each controller communication strategy implements:
 * initialization, reading one attribute by id, writing one attribute or a list, committing its
 * cache, and testing the connection.
 */
using System.Collections.Generic;
using DomainObjects;
using OnlineServices.Configuration;

namespace OnlineServices
{
    public abstract class Strategy
    {
        /// <summary>
        /// Initialize all necessary configurations
        /// </summary>
        public abstract void Intialize();
        public abstract bool WriteAttribute(MLAttribute attribute);
        public abstract bool WriteAttribute(List<MLAttribute> attributes);
        public abstract bool CommitCache();
        public abstract List<MLAttribute> Attributes { get; set; }
        public abstract MLConfiguration Config { get; set; }

        public abstract bool ReadAttribute(int attributeId, ref MLAttribute attribute);

        public abstract bool TryConnection();
    }
}
