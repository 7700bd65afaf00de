/*
 * Collects the wall, floor or roof elements of a document once, in the constructor, and answers
 * two questions about their "CNC Export Configuration" parameter: is it present on any element,
 * and does every element hold a non-blank value in it. Both checks return false on a null or empty
 * list or on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelroZa.ElementExtentions;
using TelroZa.ElementUtils;
using TelroZa.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using TelroZa.Utilities;
using Autodesk.Revit.DB;

namespace TelroZa.CncWood.BuisnessLogic.PreExportDataCollection
{
    public class FrameHostCncConfigParameterManager
    {
        private DocumentContainer _docH;
        private List<Element> _hostElements;


        public FrameHostCncConfigParameterManager(DocumentContainer docH, HostType hostType)
        {
            _docH=docH;
            // A HostType value without a case leaves _hostElements null, so both checks then
            // return false.
            switch (hostType)
            {
                case HostType.Walls:
                    this._hostElements=TelroZa.ElementUtils.CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Walls);
                    break;
                case HostType.Floors:
                    this._hostElements=TelroZa.ElementUtils.CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Floors);
                    break;
                case HostType.Roofs:
                    this._hostElements=TelroZa.ElementUtils.CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Roofs);
                    break;
                
            }
        }


        public bool CheckIfCncConfigParameterIsAvailable()
        {
            try
            {
                if (!CollectionUtils.IsNullOrEmptyIList(_hostElements))
                {
                    // True as soon as one element has the parameter, even if its value is blank.
                    return _hostElements.Any(he => ParameterUtilsAc.GetParameter_InstanceOrType(he, "CNC Export Configuration")!=null);
                }
            }
            catch (Exception ex)
            { }
            return false;
        }


        public bool CheckIfCncConfigParameterIsInAllElements()
        {
            try
            {
                if (!CollectionUtils.IsNullOrEmptyIList(_hostElements))
                {
                    // The empty-string fallback given to the reader counts as blank, so any
                    // element yielding it makes the whole check false.
                    return _hostElements.All(he => !string.IsNullOrWhiteSpace(ParameterUtilsAc.GetParameterValueAsStringNotNullable(ParameterUtilsAc.GetParameter_InstanceOrType(he, "CNC Export Configuration"), "")));
                }
            }
            catch (Exception ex)
            { }
            return false;
        }


    }
}
