/*
 * Builds one selectable parameter value from an attribute id, the number sent and its display
 * text, and attaches the dependency rules that share its AttributeId.
 */
using System;
using System.Collections.Generic;
using DataPlugin;


namespace OnlineServices.ControllerParams
{
    public class ParamValue
    {
        public int AttributeId { get; set; }
        public int SendValue { get; set; }
        public string DisplayText { get; set; }
        public List<ParamDependency> Dependency { get; set; }
        public List<ParamValueDependency> ValueDependency { get; set; }
        public bool IsOptionVisible { get; set; }

        public ParamValue(int attributeId, int sendValue, string displayText)
        {
            AttributeId = attributeId;
            SendValue = sendValue;
            DisplayText = displayText;

            // The shared ParamDependencies list is filled on demand, only when it has no entries,
            // before either list is searched.
            if (ControllerParams.ParamDependencies.Count < 1)
                ControllerParams.InitializeDependencies();
            // FindAll returns a new list, so an attribute with no rules gets an empty list rather
            // than null.
            Dependency = ControllerParams.ParamDependencies.FindAll(item => item.AttributeId == attributeId);
            ValueDependency = ControllerParams.ValueDependencies.FindAll(item => item.AttributeId == attributeId);

            IsOptionVisible = true;
        }
    }
}
