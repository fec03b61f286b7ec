/*
 * Collects the element types of one host category (floors, walls or roofs) at construction, then
 * checks them for a "CNC Export Configuration" parameter. One check asks whether any type has it,
 * the other whether every type has a non-blank value. Both return false when no types are found or
 * an exception occurs.
 */
using SolneDex.ElementExtentions;
using SolneDex.ElementUtils;
using SolneDex.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using SolneDex.Utilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace SolneDex.CncWood.BuisnessLogic.PreExportDataCollection
{
	public class FrameHostCncConfigParameterManager
	{
		private DocumentContainer _docH;

		private List<Element> _hostElements;

		public FrameHostCncConfigParameterManager(DocumentContainer docH, HostType hostType)
		{
			_docH = docH;
			// A host type other than these three leaves _hostElements unset, so both checks then
			// return false.
			switch (hostType)
			{

					case HostType.T_Slab:
						_hostElements = CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Floors);
					return;
					case HostType.T_Wall:
						_hostElements = CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Walls);
					return;
					case HostType.T_Roof:
						_hostElements = CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Roofs);
					return;

			}
		}

		public bool CheckIfCncConfigParameterIsAvailable()
		{
			try
			{
				if (!CollectionUtils.IsNullOrEmptyIList(_hostElements))
				{
					// Only the parameter's presence is tested, so a parameter with a blank value
					// still counts.
					return _hostElements.Any((Element he) => ParameterUtilsAc.GetParameter_InstanceOrType(he, "CNC Export Configuration") != null);
				}
			}
			catch
			{
			}
			return false;
		}

		public bool CheckIfCncConfigParameterIsInAllElements()
		{
			try
			{
				if (!CollectionUtils.IsNullOrEmptyIList(_hostElements))
				{
					// An element fails if its value reads as empty or whitespace, so one unset
					// type makes the whole result false.
					return _hostElements.All((Element he) => string.IsNullOrWhiteSpace(ParameterUtilsAc.GetParameterValueAsStringNotNullable(ParameterUtilsAc.GetParameter_InstanceOrType(he, "CNC Export Configuration"), "")) == false);
				}
			}
			catch
			{
			}
			return false;
		}
	}
}
