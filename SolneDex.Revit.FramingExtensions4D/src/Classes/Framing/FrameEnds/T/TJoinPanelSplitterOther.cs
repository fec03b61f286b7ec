/*
 * Works out plate splits where a wall meets another wall in a T join, so the plates of one frame
 * can be cut where the other wall's frame butts into them. ExtendToAndSplit checks this frame's
 * 90-degree core start and end. Extend then finds the frame of the other wall, builds one split
 * for each plate row that is set to lengthen or shorten, and applies them by updating that frame.
 * ExtendConnectingIsTButt runs the other way round: it returns the splits for this frame's rows
 * without applying them. Both use a two-step mapping from split settings to plate rows.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Cache;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.FrameEnds.T.FramingDatas;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.FramingServices.Data;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update.Cache;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.CreateUpdate.Common;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using SolneDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using SolneDex.Revit.FramingExtensions4D.Classes.Profile;
using SolneDex.Revit.FramingExtensions4D.Classes.Split;
using SolneDex.Revit.FramingExtensions4D.Classes.Split.PlateSplitFromFrameEnds;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.FramingJoins.JoinTypes;
using SolneDex.Revit.FramingExtensions4D.Frame;
using SolneDex.CompoundStructureExtensions.Classes;
using SolneDex.Geometry;
using SolneDex.Revit.Extentions.BID.WallJoins.Enums;
using SolneDex.ElementUtils;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.FrameEnds.T
{   
    public class TJoinPanelSplitterOther : TJoinPanelSplitterBase
    {
        /// <summary>
        /// Set by each GetFrameEnd call to the chosen end index, 0 or 1. The field is static, so it
        /// is shared by all instances.
        /// </summary>
        static int tButtframeEnd = 0;
       
        public TJoinPanelSplitterOther(
            TotalFrame frame,
            CoreConnectionInfo connectionInfo,
            HostObjectProfileInLayer wallsProfile,
            Document doc) : base(frame, connectionInfo, wallsProfile, doc)
        {
        }

        public override void ExtendToAndSplit()
        {
            // Any exception thrown while extending is caught and ignored, so a failure leaves the
            // other frame unchanged.
            try
            {
                // The factory decides from this frame's settings whether T-butt splitting applies
                // at all.
                if (SplitTConnectionByTButtSettings())
                {
                    // The core start goes with the left end segment and the core end with the
                    // right one, each only at a 90-degree connection.
                    if (ConnectionInfo.IsCoreStart90DegreeConnection)
                    {
                        Extend(ConnectionInfo.CoreStartInfo,
                            ConnectionInfo.CoreStart,
                            Frame.GetLeftEndFrameSegment());
                    }
                    if (ConnectionInfo.IsCoreEnd90DegreeConnection)
                    {
                        Extend(ConnectionInfo.CoreEndInfo,
                            ConnectionInfo.CoreEnd,
                            Frame.GetRightEndFrameSegment());
                    }
                }
            }
            catch
            {
                
            }
        }
        
        private bool SplitTConnectionByTButtSettings()
        {
            return TJoinPanelSplitterFactory.SplitTConnectionByTButtSettings(Frame);
        }
        protected void Extend(WallJoinInfo? connectionInfo, XYZ coreEndPoint, EndFrameSegment frameEnd)
        {
            // Collects the top and bottom splits for the other wall's frame. They are applied
            // together only after both plate sets have been checked.
            List<SegmentSplitInfo> splits = new List<SegmentSplitInfo>();
            try
            {
                // Acts only when the walls join at their ends, Wall0's join type is an F join and
                // Wall1's join type is T.
                if (connectionInfo != null
                  && connectionInfo.ConnectionType == WallConnectionType.JoinAtEnds
                    && connectionInfo.Wall0JoinType.IsFJoin()
                    && connectionInfo.Wall1JoinType == WallJoinType.T)
                {
                    // Both checks pass EndSides.Left as the end side, whichever core end is being
                    // processed.
                    if (TopBottomExtender.ValidateForExtendingTop(Frame, (int)EndSides.Left)
                         || TopBottomExtender.ValidateForExtendingBottom(Frame, (int)EndSides.Left))
                    {
                        // Reads Wall1's profile in the layer this wall needs. If Wall1 has no such
                        // layer, no splits are made.
                        var hostsProfileInLayer = HostObjectProfileInLayerUtils.GetFrameHostsProfileInLayer(connectionInfo.Wall1, CurrentWallProfile.NeededLayer);
                        var currentLayer = hostsProfileInLayer.GetCurrentLayer();
                        if (currentLayer != null)
                        {
                            TotalFrame connectingFrame = GetConnectingFrame(connectionInfo, currentLayer);

                            // The connecting frame is passed as the T frame and this frame as the
                            // butt frame.
                            if (ValidateTop(connectingFrame, Frame))
                            {
                                // First maps this end's top-plate split data onto this frame's own
                                // plate rows. It then keeps only the rows that also exist in the
                                // connecting frame's top plates.
                                var split = MapPlatesToSplitPlateSettings(
                                         MapPlatesToSplitPlateSettingsOneToOne(
                                             frameEnd.ConnectionConfig.PlatesSplitInfo.TopPlate,
                                             Frame.DefaultFrameInfo.TopPlateSettings),
                                             connectingFrame.DefaultFrameInfo.TopPlateSettings);
                                foreach (var plate in split)
                                {
                                    // A row whose option is NotChanged gives no split.
                                    if (plate.Split.LengthenShortenByConnectedLayer != LengthenShortenByConnectedLayerOptions.NotChanged)
                                    {
                                        // The cut plane is this wall's profile plane, so the
                                        // connecting frame's plate is split where this wall meets
                                        // it.
                                        var item = GetSplitInfo(plate.PlateRowNumber, true, connectionInfo, CurrentWallProfile.ProfilePlane);
                                        splits.Add(item);
                                    }
                                }
                            }
                            if (ValidateBottom(connectingFrame, Frame))
                            {
                                var split = MapPlatesToSplitPlateSettings(
                                    MapPlatesToSplitPlateSettingsOneToOne(
                                        frameEnd.ConnectionConfig.PlatesSplitInfo.BottomPlate,
                                        Frame.DefaultFrameInfo.BottomPlateSettings),
                                        connectingFrame.DefaultFrameInfo.BottomPlateSettings);
                                foreach (var plate in split)
                                {
                                    if (plate.Split.LengthenShortenByConnectedLayer != LengthenShortenByConnectedLayerOptions.NotChanged)
                                    {
                                        var item = GetSplitInfo(plate.PlateRowNumber, false, connectionInfo, CurrentWallProfile.ProfilePlane);

                                        splits.Add(item);
                                    }
                                }
                            }
                            // With no splits, the other frame is neither updated nor refreshed.
                            if (splits.Any())
                            {
                                var updater = FramingUpdater.GetUpdaterForFrame(new FramingHost(connectionInfo.Wall1), connectingFrame);
                                // The splits must be handed to the updater before UpdateFrame, so
                                // that the rebuild takes them into account.
                                updater.SetTJoinSplitsFromOtherFrame(splits);
                                updater.UpdateFrame(connectingFrame, false);

                                // Flags Wall1, keyed by its UniqueId, so that frame info collected
                                // earlier for that host is refreshed.
                                GlobalCache.CacheManager.Set(
                                        $"HostFramesModifiedRefreshIfCollectedFrameInfoPrior-{connectionInfo.Wall1.UniqueId}",
                                        true);

                                DocumentRefreshUtils.RegenerateDocument(Doc);
                            }
                        }
                    }
                }
            }
            catch 
            {
            };
        }

        /// <summary>
        /// Mirrors Extend for the case where tButtFrame butts into this frame. It returns the
        /// splits for this frame's plate rows instead of applying them. The list is empty when a
        /// condition fails or an exception is caught. Unlike Extend, it does not check Wall1's join
        /// type.
        /// </summary>
        public List<SegmentSplitInfo> ExtendConnectingIsTButt(TotalFrame tButtFrame, WallJoinInfo? connectionInfo)
        {
            List<SegmentSplitInfo> splits = new List<SegmentSplitInfo>();
            try
            {
                TotalFrame tFrame = tButtFrame;
                if (connectionInfo != null
                       && connectionInfo.ConnectionType == WallConnectionType.JoinAtEnds
                         && connectionInfo.Wall0JoinType.IsFJoin())
                {
                    if (TopBottomExtender.ValidateForExtendingTop(Frame, (int)EndSides.Left)
                         || TopBottomExtender.ValidateForExtendingBottom(Frame, (int)EndSides.Right))
                    {
                        // Here the profile is Wall0's, the wall of the butting frame, and its
                        // plane becomes the cut plane below.
                        var hostsProfileInLayer = HostObjectProfileInLayerUtils.GetFrameHostsProfileInLayer(connectionInfo.Wall0, CurrentWallProfile.NeededLayer);
                        var currentLayer = hostsProfileInLayer.GetCurrentLayer();
                        if (currentLayer != null)
                        {
                            // Picks which end of the butting frame touches this wall. The split
                            // settings come from that end.
                            var tButtFrameEnd = GetFrameEnd(tButtFrame, connectionInfo);
                            // Here this frame is the T frame and tButtFrame is the butt frame.
                            if (ValidateTop(Frame, tButtFrame))
                            {
                                var split = MapPlatesToSplitPlateSettings(
                                    MapPlatesToSplitPlateSettingsOneToOne(
                                        tButtFrameEnd.ConnectionConfig.PlatesSplitInfo.TopPlate,
                                            tFrame.DefaultFrameInfo.TopPlateSettings),
                                        Frame.DefaultFrameInfo.TopPlateSettings);
                                foreach (var plate in split)
                                {
                                    if (plate.Split.LengthenShortenByConnectedLayer != LengthenShortenByConnectedLayerOptions.NotChanged)
                                    {
                                        var item = GetSplitInfo(plate.PlateRowNumber, true, connectionInfo, hostsProfileInLayer.ProfilePlane);
                                        splits.Add(item);
                                    }
                                }
                            }
                            if (ValidateBottom(Frame, tButtFrame))
                            {
                                var split = MapPlatesToSplitPlateSettings(
                                     MapPlatesToSplitPlateSettingsOneToOne(
                                         tButtFrameEnd.ConnectionConfig.PlatesSplitInfo.BottomPlate,
                                         tFrame.DefaultFrameInfo.BottomPlateSettings),
                                         Frame.DefaultFrameInfo.BottomPlateSettings);
                                foreach (var plate in split)
                                {
                                    if (plate.Split.LengthenShortenByConnectedLayer != LengthenShortenByConnectedLayerOptions.NotChanged)
                                    {
                                        var item = GetSplitInfo(plate.PlateRowNumber, false, connectionInfo, hostsProfileInLayer.ProfilePlane);

                                        splits.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch
            { }

            return splits;
        }

        private static EndFrameSegment GetFrameEnd(TotalFrame tButtFrame, WallJoinInfo? connectionInfo)
        {
            // Starts from Wall0End, 0 or 1. It is flipped when the location curve points against
            // the framing start-to-end direction. Example: Wall0End 1 on a reversed wall gives
            // (1+1)%2 = 0, so the Left segment is used.
            tButtframeEnd = connectionInfo.Wall0End;
            var locationCurve = connectionInfo.Wall0.GetLocationCurve();
            var wallVectorByLocationCurve = connectionInfo.Wall0.GetVectorOfElementLocationCurve();
            var wallSideDirection = connectionInfo.Wall0.GetHostObjectStartToEndDirectionFraming();
            if (!wallVectorByLocationCurve.IsVectorPointingToSide(wallSideDirection)) 
            { 
                tButtframeEnd = (tButtframeEnd + 1) % 2; 
            }

            return tButtFrame.GetSideSegment(tButtframeEnd == 0 ? FrameSide.Left : FrameSide.Right);
        }
        /// <summary>
        /// Pairs a plate row number with the plate definition item that owns that row and the split
        /// data for it.
        /// </summary>
        private class PlateAndSplitSettings
        {

            public int  PlateRowNumber { get; set; }
            public CustomJoinItemWithType  Plate { get; set; }
            public FrameJoinSplitData  Split { get; set; }

            public PlateAndSplitSettings(int plateRowNumber, CustomJoinItemWithType plate, FrameJoinSplitData split)
            {
                PlateRowNumber = plateRowNumber;
                Plate = plate;
                Split = split;
            }
        }
        /// <summary>
        /// Mapping the t butt of a core wall to the framing plate rows one by one
        /// </summary>
        /// <param name="plateSplitSettings"></param>
        /// <param name="plateSettings"></param>
        /// <returns></returns>
        private List<PlateAndSplitSettings> MapPlatesToSplitPlateSettingsOneToOne(PlateSplitShortenSettings? plateSplitSettings, PlateSettings plateSettings)
        {
            // Returns one entry for each plate row. Each definition item expands into
            // JoinItemDefinition.Count consecutive rows, and all of them share that item's split
            // data, taken by the item's index. Example: items with counts 2 and 1 give rows 0 and
            // 1 with data[0], and row 2 with data[1].
            List<PlateAndSplitSettings> t_Butt_Split = new List<PlateAndSplitSettings>();
            int plateRowNumber = 0;
            int plateNubmer = 0;
            // Rows are numbered through all items in order, so a row's number depends on the
            // counts of the items before it.
            foreach (var plate in plateSettings.Block.Definition.Items)
            {
                // A plate with no split entry maps no rows, so its rows are left unsplit.
                var split = plateSplitSettings?.PlateSplitData?.ElementAtOrDefault(plateNubmer);
                for (int i = 0; i < plate.JoinItemDefinition.Count; i++)
                {
                    if (split != null)
                        t_Butt_Split.Add(new PlateAndSplitSettings(plateRowNumber, plate, split));
                    plateRowNumber++;
                }
                plateNubmer++;
            }

            return t_Butt_Split;
        }
        /// <summary>
        /// Mapping the t butt split datas to current framing plate rows
        /// </summary>
        /// <param name="plateSplitSettingsOfTButt"></param>
        /// <param name="plateSettings"></param>
        /// <returns></returns>
        private List<PlateAndSplitSettings> MapPlatesToSplitPlateSettings(
            List<PlateAndSplitSettings> plateSplitSettingsOfTButt,
            PlateSettings plateSettings)
        {
            // Re-numbers the entries against another frame's plate layout. A source row is kept
            // only if the target has a row with the same number. Example: source rows 0–2 against
            // a target with one item of count 2 keep rows 0 and 1 and drop row 2.
            List<PlateAndSplitSettings> t_Butt_Split = new List<PlateAndSplitSettings>();
            int plateRowNumber = 0;
            foreach (var plate in plateSettings.Block.Definition.Items)
            {
                for (int i = 0; i < plate.JoinItemDefinition.Count; i++)
                {
                    // Matches by row number alone. The first entry found wins, and the split data
                    // is carried over unchanged.
                    var plateSplits = plateSplitSettingsOfTButt.FirstOrDefault(x => x.PlateRowNumber== plateRowNumber)?.Split;
                    if(plateSplits!= null)
                    {
                        // The stored plate is the target frame's item, not the one from the source
                        // layout.
                        t_Butt_Split.Add(new PlateAndSplitSettings(plateRowNumber, plate, plateSplits));}

                    plateRowNumber++;
                }
            }

            return t_Butt_Split;
        }

        private SegmentSplitInfo GetSplitInfo(int plateRowNumber, bool isTop, WallJoinInfo? connectionInfo, FrameDatumPlane tButtProfilePlane)
        {
            // The offset comes from this frame's top plate height, and the split targets one
            // numbered plate row.
            var item = new SegmentSplitInfo()
            {
                SplitPlateType = SplitPlateTypes.OneWithNumber,
                                    SplitPlane = tButtProfilePlane,
                                    SplitOffset = this.Frame.GetTop_Plate_h()
            };
            // The settings record the joining wall's UniqueId, the row number and a top or bottom
            // flag. Together these identify each split.
            item.Settings.Add(SettingsConstants.TJoinnerUID, connectionInfo.Wall0.UniqueId);
            item.Settings.Add(SettingsConstants.PlateRowNumber, plateRowNumber);
            item.Settings.Add(isTop? SettingsConstants.SplitTop : SettingsConstants.SplitBottom, true);
            return item;
        }
        private bool ValidateTop(TotalFrame tFrame, TotalFrame tButFrame)
        {
            // All of these must hold: both frames exist, the T frame's settings allow T-butt
            // splitting, the top plate count and height check passes at the left end, and the T
            // frame is splittable.
            return tFrame != null
                && tButFrame != null
                && TJoinPanelSplitterFactory.SplitTConnectionByTButtSettings(tFrame)
                && TopBottomExtender.ValidateForExtendingTopCountAndHeight(tFrame, tButFrame, (int)EndSides.Left)
                && IsConnectedFrameSplittable(tFrame);
        }
        private bool ValidateBottom(TotalFrame tFrame, TotalFrame tButFrame)
        {
            // Same as ValidateTop, but uses the bottom plate count and height check.
            return tFrame != null
                && tButFrame != null
                && TJoinPanelSplitterFactory.SplitTConnectionByTButtSettings(tFrame)
                && TopBottomExtender.ValidateForExtendingBottomCountAndHeight(tFrame, tButFrame, (int)EndSides.Left)
                && IsConnectedFrameSplittable(tFrame);
        }
    }
}
