/*
 * Bundles an inserted detail element with its stored detail info, the host it sits on, the host
 * wrapper it can itself act as for other details, and the insertion group of that host. It also
 * finds the inserted rule entry that governs the detail. That lookup matches on the rule instance
 * GUID when detail info exists, and otherwise on the element's unique id.
 */
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class InsertedDetailAndHost
    {
        public IEInfo DetailInfo;
        public SmartDetailHost DetailHostInfo;
        public SmartDetailHost DetailAsHostForOtherDetailsInfo;
        public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;
        public Element Detail;

        public InsertedDetailAndHost(IEInfo detailInfo, SmartDetailHost hostInfoInfo,
            InsertedSmartDetailsByConfig detailsInsertionGroupInHost, Element detail,SmartDetailHost detailAsHostForOtherDetailsInfo) : base()
        {
            DetailInfo = detailInfo;
            DetailHostInfo = hostInfoInfo;
            DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
            Detail = detail;
            DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
        }

        /// <summary>
        /// Returns null when nothing matches, when the group is null, or when a lookup throws,
        /// since the empty catch swallows the error; for example, a null Detail together with null
        /// DetailInfo ends in null rather than an exception.
        /// </summary>
        public InsertedRulesList GetDetailRuleInHost() {
            InsertedRulesList result = null;
            try
            {
                if (DetailInfo != null)
                {
                    result = this.DetailsInsertionGroupInHost?.InsertedElementsToHost
                        .Find(x => x.RuleInsatnceGUID == DetailInfo.RuleInsatnceGUID);
                }
                else if (Detail.IsValidObject)
                {
                    // Runs only while the element is still valid, so a deleted element yields
                    // null.
                    result = this.DetailsInsertionGroupInHost?.GetRuleByInsertedDetail(Detail?.UniqueId);
                }
            }
            catch { }
          
            return result;
        }


    }
}
