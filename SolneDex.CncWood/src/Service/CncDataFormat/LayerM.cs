/*
 * Turns one parsed layer of a layered host into MemberM records for CNC export, and adds opening
 * sub-frames, sheathing nailing curves, siding nail coordinates and stud marking positions. Almost
 * every property and method reads ParsedHostLayer, so it must be set first. Framing analysis,
 * opening extraction and siding nailing also reach through ParentHost.FramedHost, so ParentHost
 * must be set too. AnalyzeMembers fills Members and Sills, and for a combined layer it adds an
 * insulation sublayer. ExtractOpeningsFrames then moves opening-module members out of Members into
 * SubFrames. CalculateNailsForSidings reads the Members of this layer and of a sibling nailer
 * layer taken from ParentHost.Layers, so that nailer layer must already be analyzed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneDex.Geometry;
using SolneDex.Geometry.Extensions;
using SolneDex.CollectionExtensions;
using SolneDex.Common.Filtering.Implementations;
using SolneDex.Common.Filtering.Interfaces;
using SolneDex.CncUtils;
using SolneDex.CncWood.Service.Frame.LayeredFrame.Parsed;
using SolneDex.CncWood.Utils;
using SolneDex.ElementExtentions;
using SolneDex.ElementUtils;
using SolneDex.GeometryAnalyzer.Enums;
using SolneDex.GeometryAnalyzer.GeometryParsers.BeamParsers;
using SolneDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations;
using SolneDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SolneDex.GeometryAnalyzer.GeometryParsers.FrameParsers.Interfaces;
using SolneDex.GeometryAnalyzer.GeometryParsers.PartParsers;
using SolneDex.GeometryAnalyzer.ValueObjects;
using SolneDex.Revit.FramingExtensions4D.Classes;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Parts.PartAnalysis.FrameAnalyzerConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Parts.PartAnalysis.PartAndFrame;
using SolneDex.Revit.FramingExtensions4D.Frame.Layers;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SolneDex.Revit.InsertExtensions.Model;
using SolneDex.Revit.InsertExtensions.Insertion;
using Autodesk.Revit.DB;
using SolneDex.Utilities;
using SolneDex.Utilities.Extensions;
using LayeredFrame = SolneDex.CncWood.Service.Frame.LayeredFrame;
using SolneDex.CncWood.Service.Frame.LayeredFrame;

namespace SolneDex.CncWood.Service.CncDataFormat
{

    public class LayerM
    {
        /// <summary>
        /// Stays -1 until the creator assigns it. CalculateNailsForSidings picks the nailer layer
        /// whose LayerIndex is closest to this one. AddInsulationSubLayer copies the value to the
        /// sublayer, so both report the same index.
        /// </summary>
        public int LayerIndex = -1;

        /// <summary>
        /// Given to every MemberM built here as DocHolder. Its Doc is passed to DetailsLayouter
        /// when siding nails are laid out.
        /// </summary>
        public DocumentContainer DocH {
            get;
            set;
        }

        /// <summary>
        /// Holds only an explicitly assigned designation. Assigning Invalid turns the fallback in
        /// the getter back on.
        /// </summary>
        LayerDesignationType _layerDesignation;

        public LayerDesignationType LayerDesignation {
            get {
                // An Invalid stored value falls back to the designation of the first layer in
                // ParsedHostLayer, so ParsedHostLayer must be set in that case.
                // AddInsulationSubLayer assigns Insulation explicitly, which bypasses this
                // fallback for sublayers.
                if (_layerDesignation == LayerDesignationType.Invalid) {
                    return ParsedHostLayer.FirstLayer().LayerDesignation;
                } else {
                    return _layerDesignation;
                }
            } set => _layerDesignation = value;
        }

        /// <summary>
        /// Виртуальный слой. НАдо отображать только для того чтобы отображать плиты, т.е. Мэйн. слой должен писать
        /// </summary>
        public bool IsVirtualLayer {
            get {
                try {
                    // A null ParsedHostLayer counts as virtual and returns true. An exception
                    // while the flags are read falls through to false.
                    return ParsedHostLayer != null ? ParsedHostLayer.IsVirtualByCompoundLayerStructureInfo || ParsedHostLayer.IsVirtual : true;
                } catch {
                }
                return false;
            }
        }

        /// <summary>
        /// Посылка с анализом слоя
        /// </summary>
        public IParsedLayer ParsedHostLayer {
            get;
            set;
        }

        public bool IsMain {
            get {
                // True when at least one of the host layer's layers is flagged main and has a
                // non-empty element list. It is evaluated again on each read. In AnalyzeFraming
                // and LeaveOnlyOneMemberAsBottomOrTopStud it decides whether plates keep their
                // type or become HorizontalStud.
                return ParsedHostLayer.GetLayers().Any(x => x.IsMain && CollectionUtils.IsNullOrEmptyIList(x.LayerElements) == false);
            }
        }

        /// <summary>
        /// Плоскость на внутренней поверхности
        /// </summary>
        public Plane PI {
            get {
                // Read directly from ParsedHostLayer, so it throws NullReferenceException when
                // that is null. CalculateNailsForSidings uses this plane or PE as the projection
                // plane.
                return ParsedHostLayer.PI;
            }
        }

        /// <summary>
        /// Плоскость на внешней поверхности
        /// </summary>
        public Plane PE {
            get {
                return ParsedHostLayer.PE;
            }
        }

        /// <summary>
        /// Параметры которые тут действуют
        /// </summary>
        public CurrentCncNailingConfiguration CurrentLayerConfig {
            // Assigned by CalculateNailCurves from the sheathing nailing's applied CNC
            // configuration. AddInsulationSubLayer copies the reference held at that moment, so a
            // later reassignment here does not reach the sublayer.
            get;
            set;
        }

        /// <summary>
        /// Параметры обработки панелей для конкретного слоя. Если явно задаются, то они используютс я при расчете
        /// </summary>
        public SheatingNailingConfig CurrentSheatingNailingConfigLayerConfig {
            // Assigned by CalculateNailCurves from the applied sheathing nailing config. It stays
            // at its previous value when the layer has no sheathing nailing.
            get;
            set;
        }

        /// <summary>
        /// Родительский элемент к которуму относится данный слой
        /// </summary>
        public LayeredHostM ParentHost {
            // Needed by AnalyzeFraming, CalculateNailsForSidings and ExtractOpeningsFrames, which
            // dereference ParentHost.FramedHost without a null check.
            get; set;
        }

        /// <summary>
        /// Bounding Planes родительского элемента
        /// </summary>
        internal BoundingPlanes ParentBP {
            get {
                // Returns null when ParentHost is null. Otherwise it returns the bounding planes
                // of ParentHost.FramedHost. ExtractOpeningsFrames measures sub-frame corner
                // coordinates and their sort order against its Left, Bottom and Back planes.
                return ParentHost != null ? ParentHost.FramedHost.BP : null;
            }
        }

        /// <summary>
        /// Filled by AnalyzeMembers with framing or sheathing members, already sorted by
        /// BLPbyFrameBP X then Y. Members of opening modules are later removed by
        /// ExtractOpeningsFrames or RemoveOpeningModuleElement. Siding nailing and marking lookups
        /// search only what remains here.
        /// </summary>
        public List<MemberM> Members {
            get;
            set;
        } = new List<MemberM>();

        /// <summary>
        /// Filled only by AnalyzeSills, with every entry typed ComponentType.WIS.
        /// </summary>
        public List<MemberM> Sills {
            get;
            set;
        } = new List<MemberM>();

        /// <summary>
        /// Прорубы в этом слое
        /// </summary>
        public List<SubFrameM> SubFrames = new List<SubFrameM>();

        /// <summary>
        /// Координаты крепления сайдинга
        /// </summary>
        public List<Tuple<XYZ, XYZ, MemberM>> SidingNails = new List<Tuple<XYZ, XYZ, MemberM>>();

        /// <summary>
        /// Пути для обсчета крепления + параметры\
        /// </summary>
        public List<NailingCurve> NailCurves {
            // Has no initializer, so it stays null until CalculateNailCurves finds a paneling
            // layer with sheathing nailing.
            get; set;
        }

        /// <summary>
        /// Сабслои - относятся к БЕрдаку отдельно Вставка
        /// </summary>
        public List<LayerM> SubLayers = new List<LayerM>();

        /// <summary>
        /// Параметры обработки для сайдинга
        /// </summary>
        public SidingNailingConfig SidingNalingConfig;

        public override string ToString() {
            // Delegates to the parsed layer, so it throws when ParsedHostLayer is null.
            return ParsedHostLayer.ToString();
        }

        public bool IsSidingLayer() {
            // Uses the LayerDesignation property, so a layer without an explicit designation is
            // judged by its first parsed layer.
            return LayerDesignation == LayerDesignationType.HorizontalSiding || LayerDesignation == LayerDesignationType.VerticalSiding;
        }



        /// <summary>
        /// Checks sources in a fixed priority. A Membrane or Insulation material function wins
        /// first. Next comes the frames configuration type, unless onlyByConfig is true. Then comes
        /// the layer type from config, and Invalid is the last resort. For example, a layer with
        /// function Insulation and a MainFrame frames config yields Insulation. With onlyByConfig
        /// true, a MainFrame frames config and a Panel layer type yield Panel.
        /// </summary>
        public LayerDesignationType DefineLayerType(bool onlyByConfig = false) {

            // An exception while the material function is read is discarded, and the method goes
            // on to the configuration-based checks.
            try {
                if (ParsedHostLayer.GetLayerFunction() != MaterialFunctionAssignment.None) {
                    if (ParsedHostLayer.GetLayerFunction() == MaterialFunctionAssignment.Membrane) {
                        return LayerDesignationType.Membrane;
                    }
                    if (ParsedHostLayer.GetLayerFunction() == MaterialFunctionAssignment.Insulation) {
                        return LayerDesignationType.Insulation;
                    }
                }
            } catch { }
            if (onlyByConfig == false) {
                // Configuration types not listed here leave the switch and fall through to the
                // layer-type mapping below.
                switch (ParsedHostLayer.GetFramesConfigType()) {
                    case ConfigurationType.AdditionalFrame:
                        return LayerDesignationType.SecondaryFrame;
                    case ConfigurationType.MainFrame:
                        return LayerDesignationType.MainFrame;
                    case ConfigurationType.HorizontalNailer:
                        return LayerDesignationType.HorizontalNailer;
                    case ConfigurationType.VerticalNailer:
                        return LayerDesignationType.VerticalNailer;
                    case ConfigurationType.HorizontalSiding:
                        return LayerDesignationType.HorizontalSiding;
                    case ConfigurationType.VerticalSiding:
                        return LayerDesignationType.VerticalSiding;

                }
            }
            switch (ParsedHostLayer.GetLayerTypeFromConfig()) {
                // Plain and compound sheathing both map to the single Sheathing designation.
                case FrameLayerType.Sheathing:
                case FrameLayerType.CompoundSheathing:
                    return LayerDesignationType.Sheathing;
                case FrameLayerType.Panel:
                    return LayerDesignationType.Panel;
                case FrameLayerType.AdditionalFrame:
                    return LayerDesignationType.SecondaryFrame;

                case FrameLayerType.MainFrame:
                    return LayerDesignationType.MainFrame;
                case FrameLayerType.HorizontalNailer:
                    return LayerDesignationType.HorizontalNailer;
                case FrameLayerType.VerticalNailer:
                    return LayerDesignationType.VerticalNailer;
                case FrameLayerType.HorizontalSiding:
                    return LayerDesignationType.HorizontalSiding;
                case FrameLayerType.VerticalSiding:
                    return LayerDesignationType.VerticalSiding;
            }
            // Reached when no source matched. Note that the LayerDesignation getter treats Invalid
            // as "not set".
            return LayerDesignationType.Invalid;

        }

        /// <summary>
        /// Анализ стоек
        /// </summary>
        internal void AnalyzeMembers() {
            // Dispatches on the concrete parsed layer type. A combined layer sends its framing to
            // Members, while its panels go to a separate insulation sublayer instead of Members. A
            // parsed layer of any other type adds no members.
            if (ParsedHostLayer is ParsedFaramingLayer) {
                Members.AddRange(AnalyzeFraming());
            } else if (ParsedHostLayer is ParsedLayerPaneling) {
                Members.AddRange(AnalyzeSheathing());
            } else if (ParsedHostLayer is ParsedLayerCombined) {
                Members.AddRange(AnalyzeFraming());
                var insulationList = AnalyzeSheathing();
                if (!CollectionUtils.IsNullOrEmptyIList(insulationList)) {
                    AddInsulationSubLayer(insulationList);
                }
            }

            // Sills are analyzed for every layer type whenever the parsed layer lists any.
            if (!CollectionUtils.IsNullOrEmptyIList(ParsedHostLayer?.Sills)) {
                AnalyzeSills();
            }
        }



        /// <summary>
        /// Анализ бруса или вертикальной стойки (является основой для сайдинга)
        /// </summary>
        void AnalyzeSills() {
            // An exception here ends the loop, and sills added before it stay in Sills.
            try {
                foreach (var parsedElementSill in ParsedHostLayer.Sills) {

                    // Width is read from AdditionalCachedProperties by key and cast to double. A
                    // missing key or a value of another type throws, and the catch below ends the
                    // loop. Length and Height come from the element's solids.
                    var memberSill = new MemberM() {
                        DocHolder = DocH,
                        ParsedElement = parsedElementSill,
                        ParentLayer = this,
                        MemberType = ComponentType.WIS,
                        Length = parsedElementSill.L_by_Solids,
                        Width = (double)parsedElementSill.AdditionalCachedProperties["WisH"],
                        Height = parsedElementSill.H_by_Solids,
                        CornerPoints = parsedElementSill.CornerPoints
                    };
                    Sills.Add(memberSill);
                }

            } catch (Exception ex) {
            }

        }

        /// <summary>
        /// Takes the framing either from the layer itself or from the Framings part of a combined
        /// layer. It builds one member per beam that has cuts, then normalizes plate types and
        /// ordering. Returns an empty list when neither source is present.
        /// </summary>
        List<MemberM> AnalyzeFraming() {
            List<MemberM> layerMembers = new List<MemberM>();
            var layerWithmembers = ((this.ParsedHostLayer as IParsedFramingLayer) ?? ((this.ParsedHostLayer as ParsedLayerCombined))?.Framings);
            if (layerWithmembers == null) {
                return layerMembers;
            }
            for (int i = 0; i < layerWithmembers.ParsedBeams.Count; i++) {
                var parsedBeam = layerWithmembers.ParsedBeams[i];

                // Beams with a null or empty cut list are skipped and produce no member.
                if (CollectionUtils.IsNullOrEmptyIList(parsedBeam.Cuts)) {
                    continue;
                }
                // The final component type combines the beam itself, the component types
                // configured for its element, the layer's frames config type, the parent frame's
                // vectors and the parent's rotation flag. Width and Height come from the b and h
                // extension helpers.
                MemberM member = new MemberM() {
                    DocHolder = DocH,
                    ParsedBeam = parsedBeam,
                    ParentLayer = this,
                    MemberType = HelperUtils.DefineFinalComponentType(
                        parsedBeam.ParsedBeam,
                        layerWithmembers.GetBeamComponentTypesByFrameConfig(parsedBeam.ParsedBeam.E), layerWithmembers.GetFramesConfigType(),
                        ParentHost.FramedHost.Frame.GetFrameVectors(),
                        ParentHost.Rotated90Clockwise),
                    Length = parsedBeam.ParsedBeam.L_by_Solids,
                    Width = ParsedBeamExtentionMethods.b(parsedBeam.ParsedBeam),
                    Height = ParsedBeamExtentionMethods.h(parsedBeam.ParsedBeam),
                    CornerPoints = parsedBeam.ParsedBeam.CornerPoints,

                };
                if (parsedBeam.Cuts.Count != 0) {
                    layerMembers.Add(member);
                }
            }
            if (CollectionUtils.IsNullOrEmptyIList(layerMembers) == false) {
                // The export config flags decide whether extra bottom and top plates keep their
                // plate type. This must run before the plate regrouping below, which groups
                // members by MemberType.
                layerMembers = LeaveOnlyOneMemberAsBottomOrTopStud(layerMembers, ComponentType.BottomPlate, ParentHost.FramedHost.Frame.FrameAnalyzerConfig.ExportConfig.FrameElementsConfig.ExportOnlyOneBottomPlate);
                layerMembers = LeaveOnlyOneMemberAsBottomOrTopStud(layerMembers, ComponentType.TopPlate, ParentHost.FramedHost.Frame.FrameAnalyzerConfig.ExportConfig.FrameElementsConfig.ExportOnlyOneTopPlate);
                // Sorts by BLPbyFrameBP X first and Y second. For example, members at X 0.0, 1.2
                // and 0.6 come out in the order 0.0, 0.6, 1.2.
                layerMembers = layerMembers.OrderBy(x => x.CornerPoints.BLPbyFrameBP.X).ThenBy(x => x.CornerPoints.BLPbyFrameBP.Y).ToList();
                // On a main layer the plates are pulled to the front: bottom plates first, then
                // top plates, each group sorted by X then Y, followed by the rest in their sorted
                // order. For example, [stud A, bottom B, top T, stud C] becomes [B, T, A, C].
                if (IsMain) {
                    var tempBottom = layerMembers.FindAll(x => x.MemberType == ComponentType.BottomPlate);

                    var tempTop = layerMembers.FindAll(x => x.MemberType == ComponentType.TopPlate);

                    layerMembers.RemoveAll(x => x.MemberType == ComponentType.BottomPlate || x.MemberType == ComponentType.TopPlate);

                    if (CollectionUtils.IsNullOrEmptyIList(tempBottom) == false) {
                        tempBottom = tempBottom.OrderBy(x => x.CornerPoints.BLPbyFrameBP.X).ThenBy(x => x.CornerPoints.BLPbyFrameBP.Y).ToList();

                        layerMembers.InsertRange(0, tempBottom);
                    }
                    if (CollectionUtils.IsNullOrEmptyIList(tempTop) == false) {
                        tempTop = tempTop.OrderBy(x => x.CornerPoints.BLPbyFrameBP.X).ThenBy(x => x.CornerPoints.BLPbyFrameBP.Y).ToList();
                        // Inserting at the bottom-plate count places the top plates right after
                        // the bottom plates and before the other members.
                        layerMembers.InsertRange(tempBottom?.Count ?? 0, tempTop);
                    }
                }
            }
            return layerMembers;
        }

        /// <summary>
        /// Leaves the list unchanged when no member has studType. On a non-main layer every member
        /// of that type becomes HorizontalStud in place. On a main layer those members are removed,
        /// sorted and appended back at the end. The first keeps studType. Each later one keeps it
        /// only when leaveOnlyOne is false and its BLPbyFrameBP.Y equals the first one's Y; all
        /// others become HorizontalStud. The same list instance is returned.
        /// </summary>
        List<MemberM> LeaveOnlyOneMemberAsBottomOrTopStud(List<MemberM> layerMembers, ComponentType studType, bool leaveOnlyOne) {
            try {

                if (layerMembers.Any(x => x.MemberType == studType)) {
                    if (!IsMain) {
                        foreach (MemberM item in layerMembers) {
                            if (item.MemberType == studType) {
                                item.MemberType = ComponentType.HorizontalStud;
                            }
                        }
                        return layerMembers;
                    };
                    // The removed plates are appended back at the end of the list. AnalyzeFraming
                    // re-sorts afterwards, so their final position is decided there.
                    var studs = layerMembers.FindAll(x => x.MemberType == studType);
                    layerMembers.RemoveAll(x => x.MemberType == studType);
                    // Both sorts order by Z, then X. Top plates then take Y descending, while
                    // bottom plates take Y ascending. So at equal Z and X, the top plate with the
                    // larger Y or the bottom plate with the smaller Y becomes the kept one.
                    if (studType == ComponentType.TopPlate) {
                        studs = studs.OrderBy(z => z.CornerPoints.BLPbyFrameBP.Z).ThenBy(x => x.CornerPoints.BLPbyFrameBP.X).ThenByDescending(x => x.CornerPoints.BLPbyFrameBP.Y).ToList();
                    } else {

                        studs = studs.OrderBy(z => z.CornerPoints.BLPbyFrameBP.Z).ThenBy(x => x.CornerPoints.BLPbyFrameBP.X).ThenBy(x => x.CornerPoints.BLPbyFrameBP.Y).ToList();
                    }

                    // firstZ holds the Y coordinate of the first plate after sorting, and the loop
                    // compares against it.
                    var firstZ = studs[0].CornerPoints.BLPbyFrameBP.Y;

                    layerMembers.Add(studs[0]);
                    for (int i = 1; i < studs.Count; i++) {
                        // Example: bottom plates with Y 0, 0 and 0.15 and leaveOnlyOne false leave
                        // the first two as BottomPlate and turn the third into HorizontalStud.
                        // With leaveOnlyOne true, only the first stays a BottomPlate.
                        if (leaveOnlyOne == true || firstZ.IsDoubleEqual(studs[i].CornerPoints.BLPbyFrameBP.Y) == false) {
                            studs[i].MemberType = ComponentType.HorizontalStud;
                        }
                        layerMembers.Add(studs[i]);
                    }


                }
            } catch (Exception ex) {
            }
            return layerMembers;
        }


        /// <summary>
        /// Метод анализа обшивочных пластин в слое
        /// </summary>
        List<MemberM> AnalyzeSheathing() {
            // Takes panels from a paneling layer or from the Panels part of a combined layer, and
            // builds one member per sheet. Returns an empty list when neither source exists.
            List<MemberM> layerMembers = new List<MemberM>();
            try {
                IParsedPanelingLayer layerWithPanels = ((this.ParsedHostLayer as ParsedLayerPaneling) ?? ((this.ParsedHostLayer as ParsedLayerCombined))?.Panels);
                if (layerWithPanels == null) {
                    return layerMembers;
                }
                if (CollectionUtils.IsNullOrEmptyIList(layerWithPanels.Sheets) == false) {
                    var alllayersparts = layerWithPanels.GetLayers().SelectMany(x => x.LayerParts).ToList();

                    foreach (var item in layerWithPanels.Sheets) {
                        // Each sheet is cast with as. A sheet of another type yields null, the
                        // next member access throws, and the outer catch ends the loop. Members
                        // built so far are then returned unsorted.
                        var parsedsheat = item as ParsedSheat;

                        MemberM member = new MemberM() {
                            DocHolder = DocH,
                            PartE = parsedsheat.E,
                            ParentLayer = this,
                            MemberType = HelperUtils.DefineComponentType(layerWithPanels.FirstLayer().LayerDesignation),
                            ParserLayer = layerWithPanels,
                            ParsedSheat = item,
                            CornerPoints = parsedsheat.CornerPoints,
                        };
                        if (this.ParsedHostLayer is ParsedLayerCombined) {
                            member.MemberType = ComponentType.Insulation;

                        }
                        // Length is the bottom edge from BLP to BRP, and Width is the left edge
                        // from BLP to TLP. A sheet with BLP (0,0,0), BRP (2.4,0,0) and TLP
                        // (0,1.2,0) gets Length 2.4 and Width 1.2. Height is the thickness of the
                        // whole host layer.
                        member.Length = parsedsheat.CornerPoints.BLP.DistanceTo(parsedsheat.CornerPoints.BRP);
                        member.Width = parsedsheat.CornerPoints.BLP.DistanceTo(parsedsheat.CornerPoints.TLP);
                        member.Height = this.ParsedHostLayer.GetThickness();
                        // The "Material Index" parameter of the layer material is read as an
                        // integer when it exists. Otherwise MaterialIndex keeps its MemberM
                        // default.
                        var materialIndexParameter = ParameterUtilsAc.GetParameter(this.ParsedHostLayer.GetLayerMaterial(), "Material Index");
                        if (materialIndexParameter != null) {
                            member.MaterialIndex = materialIndexParameter.AsInteger();
                        }
                        layerMembers.Add(member);

                    }
                    if (CollectionUtils.IsNullOrEmptyIList(layerMembers) == false) {
                        // Same X-then-Y order by BLPbyFrameBP that AnalyzeFraming uses.
                        layerMembers = layerMembers.OrderBy(x => x.CornerPoints.BLPbyFrameBP.X).ThenBy(x => x.CornerPoints.BLPbyFrameBP.Y).ToList();
                    }
                }
            } catch {

            }
            return layerMembers;
        }

        /// <summary>
        /// Copies the applied configs and nail curves from the layer's sheathing nailing result. It
        /// changes nothing when the parsed layer does not implement IParsedPanelingLayer or has no
        /// sheathing nailing. Exceptions are discarded.
        /// </summary>
        internal void CalculateNailCurves() {
            try {
                var layerWithPanels = this.ParsedHostLayer as IParsedPanelingLayer;
                if (layerWithPanels != null && layerWithPanels.SheathingNailing != null) {
                    this.CurrentSheatingNailingConfigLayerConfig = layerWithPanels.SheathingNailing.AppliedConfig;
                    this.CurrentLayerConfig = layerWithPanels.SheathingNailing.AppliedCncNailingConfiguration;
                    this.NailCurves = layerWithPanels.SheathingNailing.NailCurves;
                }
            } catch (Exception ex) {

            }
        }

        /// <summary>
        /// Если слой является сайдингом,то рассчитать координаты крепежя к 
        /// </summary>
        internal void CalculateNailsForSidings(IFilter<Element> sidingElementsFiltering, IFilter<Element> nailerElementsFiltering, XAxisSettings layoutSettings, List<BoundingPlanes> nailingFreeZoneBP) {

            // Null filters are replaced with EmptyFilter instances, so the Belongs calls below
            // always have a target.
            if (sidingElementsFiltering == null) {
                sidingElementsFiltering = new EmptyFilter<Element>();
            }

            if (nailerElementsFiltering == null) {
                nailerElementsFiltering = new EmptyFilter<Element>();
            }

            // These locals are the ones captured by the lambdas below.
            var sidingElementsFiltering1 = sidingElementsFiltering;
            var nailerElementsFiltering1 = nailerElementsFiltering;
            // All siding and nailer center lines are projected onto p. p is the PE plane for a
            // layer exterior from the core and the PI plane otherwise.
            var p = ParsedHostLayer.IsExteriorFromCore() ? PE : PI;
            // The nailer sought runs across the boards. Vertical siding looks for a horizontal
            // nailer, and any other designation looks for a vertical nailer.
            var searchType = ParsedHostLayer.FirstLayer().LayerDesignation == LayerDesignationType.VerticalSiding ? LayerDesignationType.HorizontalNailer : LayerDesignationType.VerticalNailer;
            if (CollectionUtils.IsNullOrEmptyIList(Members) == false) {
                if (Members.Any(x => x.ParsedBeam != null && x.ParsedBeam.ParsedBeam != null && x.ParsedBeam.ParsedBeam != null)) {
                    // Only members with a parsed beam whose element passes the siding filter are
                    // nailed. With none, the method returns without adding nails.
                    var siding = this.Members.FindAll(x => x.ParsedBeam != null && x.ParsedBeam.ParsedBeam != null && sidingElementsFiltering1.Belongs(x.ParsedBeam.ParsedBeam.E));
                    if (CollectionUtils.IsNullOrEmptyIList(siding)) {
                        return;
                    }

                    // Among the parent's layers with the wanted designation, takes the one with
                    // the smallest index distance. With this index 3 and candidates at 1 and 4,
                    // the layer at 4 wins. OrderBy is stable, so a tie goes to the layer listed
                    // first.
                    var nailer = ParentHost.Layers.Where(x => x.ParsedHostLayer != null && x.ParsedHostLayer.FirstLayer().LayerDesignation == searchType).OrderBy(x => Math.Abs(LayerIndex - x.LayerIndex)).FirstOrDefault();
                    if (nailer != null) {
                        // pn is the nailer face on the far side from this layer's projection
                        // plane. Each nail's second point is the projection of the nail point onto
                        // pn.
                        var pn = ParsedHostLayer.IsExteriorFromCore() ? nailer.PI : nailer.PE;

                        if (nailer != null && nailer.Members != null) {
                            if (nailer.Members.Any(x => x.ParsedBeam != null && x.ParsedBeam.ParsedBeam != null && x.ParsedBeam.ParsedBeam != null)) {

                                List<Tuple<Line, IParsedBeam>> projectedNailerLines = new List<Tuple<Line, IParsedBeam>>();
                                var ennailer = nailer.Members.FindAll(x => {
                                    if (x.ParsedBeam != null && x.ParsedBeam.ParsedBeam != null && x.ParsedBeam.ParsedBeam.E != null) {
                                        // A nailer member is kept when its element passes the
                                        // nailer filter. Members without a parsed beam element are
                                        // dropped.
                                        var isBelongs = nailerElementsFiltering1?.Belongs(x.ParsedBeam.ParsedBeam.E) ?? true;
                                        return isBelongs;
                                    }
                                    return false;
                                });
                                if (CollectionUtils.IsNullOrEmptyIList(ennailer)) {
                                    return;
                                }
                                ennailer.ForEach(x => {
                                    // Each projected nailer line is paired with its parsed beam,
                                    // whose bounding planes are used later for side planes and
                                    // inside checks.
                                    projectedNailerLines.Add(Tuple.Create(ProjectionUtils.LineProjectationOnPlane(p, x.ParsedBeam.ParsedBeam.LC_by_Solids as Line), x.ParsedBeam.ParsedBeam));
                                });
                                // Selects the frame direction used to shift points that are not at
                                // a board end. BottomToTop is used for vertical siding and
                                // LeftToRight otherwise.
                                XYZ freedirecint = ParsedHostLayer.FirstLayer().LayerDesignation == LayerDesignationType.VerticalSiding ? ((FrameVectorBase)ParentHost.FramedHost.Frame.GetFrameVectors()).BottomToTop : ((FrameVectorBase)ParentHost.FramedHost.Frame.GetFrameVectors()).LeftToRight;

                                if (CollectionUtils.IsNullOrEmptyIList(projectedNailerLines) == false) {
                                    projectedNailerLines.RemoveAll(x => x == null);
                                    if (CollectionUtils.IsNullOrEmptyIList(projectedNailerLines) == false) {
                                        // The three offsets are saved before SideOffset is zeroed,
                                        // so the layouter places points with no side offset. The
                                        // saved offsets are then applied as explicit shifts per
                                        // point.
                                        var coreNailingDie = layoutSettings.SideOffset;


                                        var coreFree = layoutSettings.FreeEndOffset;
                                        var coreSplit = layoutSettings.SplitEndOffset;
                                        layoutSettings.SideOffset = 0;
                                        var rule = new SDRule() { XAxis = layoutSettings };

                                        var connector = new ConnectedParsedBeamsCollectorByAnyBoundingPlaneIntersectionUncutedLines(true);

                                        // The full siding list serves as the pool of candidates
                                        // that may butt against each board.
                                        List<IParsedBeam> sidingsAsIParsedBeams = siding.Select(x => x.ParsedBeam.ParsedBeam).ToList();
                                        foreach (var b in siding) {
                                            try {
                                                if (b.ParsedBeam != null && b.ParsedBeam.ParsedBeam != null && b.ParsedBeam.ParsedBeam.E != null && b.ParsedBeam.ParsedBeam != null) {

                                                    // Boards whose build-in-place parameter is true get
                                                    // no siding nails.
                                                    if (ParameterUtilsAc.GetParameterValueAsBooleanNotNullable(b.ParsedBeam.ParsedBeam.E, CNC_Constanst.Parameter_Build_in_Place)) {
                                                        continue;
                                                    }

                                                    var cOnPlane = ProjectionUtils.LineProjectationOnPlane(p, b.ParsedBeam.ParsedBeam.LC_by_Solids as Line);


                                                    bool isStartConnected = false;
                                                    bool isEndConnected = false;
                                                    var cOnPlaneUnbound = cOnPlane.Clone();
                                                    // The unbound copy of the board's center line is
                                                    // used to find other boards on the same infinite
                                                    // line within 0.001, which are candidates for a butt
                                                    // joint.
                                                    cOnPlaneUnbound.MakeUnbound();



                                                    var connectedCandidats = sidingsAsIParsedBeams.FindAll(x => x.E.UniqueId != b.ParsedBeam.ParsedBeam.E.UniqueId && PlaneExtensions.Project(p, x.LC_by_Solids).IsOnCurve(cOnPlaneUnbound, 0.001));
                                                    if (connectedCandidats != null && connectedCandidats.Count > 0) {
                                                        // The connector reports joints at the board's start
                                                        // or end. A connected end later takes the split-end
                                                        // offset instead of the free-end offset.
                                                        var connects = connector.CollectConnectedBeams(b.ParsedBeam.ParsedBeam, connectedCandidats);
                                                        if (connects?.Any(x => x.Position == CutPosition.StartPoint) == true) {
                                                            isStartConnected = true;
                                                        }
                                                        if (connects?.Any(x => x.Position == CutPosition.EndPoint) == true) {
                                                            isEndConnected = true;
                                                        }

                                                    }


                                                    foreach (var nailerLines in projectedNailerLines) {
                                                        bool toNailerConnectionsIsEmpty = false;
                                                        Autodesk.Revit.DB.Plane pr1Left = null;
                                                        Autodesk.Revit.DB.Plane pr1Right = null;

                                                        (nailerLines.Item2).BP.FindLeftRightSidePlanesForCutPossition(p, ref pr1Left, ref pr1Right);

                                                        // Tries a real intersection of the board line with
                                                        // the nailer line first. If there is none, it uses
                                                        // the board line's hit on the nailer's left side
                                                        // plane, then its right side plane. A hit found this
                                                        // way sets toNailerConnectionsIsEmpty, meaning the
                                                        // board reaches the nailer's side but not its center
                                                        // line.
                                                        var inter = IntersectionUtils.FindLineIntersectionsReal(cOnPlane, new List<Line>() { nailerLines.Item1 });
                                                        if (CollectionUtils.IsNullOrEmptyIList(inter)) {
                                                            var intersect = pr1Left.Intersect(cOnPlane, false);
                                                            if (intersect != null) {
                                                                toNailerConnectionsIsEmpty = true;
                                                                inter = new() { intersect };
                                                            }
                                                            if (intersect == null) {
                                                                var intersect2 = pr1Right.Intersect(cOnPlane, false);
                                                                if (intersect2 != null) {
                                                                    toNailerConnectionsIsEmpty = true;
                                                                    inter = new() { intersect2 };
                                                                }

                                                            }
                                                        }
                                                        if (CollectionUtils.IsNullOrEmptyIList(inter) == false) {
                                                            Autodesk.Revit.DB.Plane sidingLeft = null;
                                                            Autodesk.Revit.DB.Plane sidingRight = null;
                                                            (b.ParsedBeam.ParsedBeam).BP.FindLeftRightSidePlanesForCutPossition(p, ref sidingLeft, ref sidingRight);
                                                            if (sidingLeft != null && sidingRight != null) {
                                                                try {
                                                                    // crossingOnNailer is the part of the nailer line
                                                                    // between the board's two side planes, which is
                                                                    // where nails are laid out. crossingOnSiding is the
                                                                    // part of the board line between the nailer's two
                                                                    // side planes.
                                                                    var crossingStart = sidingLeft.Intersect(nailerLines.Item1, true);
                                                                    var crossingEnd = sidingRight.Intersect(nailerLines.Item1, true);
                                                                    var crossingOnNailer = crossingStart.NewLine(crossingEnd, true) as Line;
                                                                    var nailerLeftOnSiding = pr1Left.Intersect(cOnPlane, true);
                                                                    var nailerRightOnSiding = pr1Right.Intersect(cOnPlane, true);
                                                                    var crossingOnSiding = nailerLeftOnSiding.NewLine(nailerRightOnSiding, true) as Line;

                                                                    // For a board found only through a side plane, nails
                                                                    // are placed only when one of the board's ends lies
                                                                    // within the nailer width. Otherwise this nailer is
                                                                    // skipped.
                                                                    if (toNailerConnectionsIsEmpty && crossingOnSiding.IsOnCurve(cOnPlane.EndPoint(0), 0.001) == false && crossingOnSiding.IsOnCurve(cOnPlane.EndPoint(1), 0.001) == false) {
                                                                        continue;
                                                                    }

                                                                    CutPosition endType = CutPosition.WithoutConnections;
                                                                    // When a board end lies within the nailer width, the
                                                                    // layout segment is rebuilt through that end point
                                                                    // instead. It runs along the nailer direction and is
                                                                    // clipped between the board's side planes. End 1 is
                                                                    // used if it qualifies, else end 0.
                                                                    if (crossingOnSiding.IsOnCurve(cOnPlane.EndPoint(0), 0.001) || crossingOnSiding.IsOnCurve(cOnPlane.EndPoint(1), 0.001)) {
                                                                        Curve longPerpendCur = cOnPlane.EndPoint(0).NewLine(crossingOnNailer.Direction, false);

                                                                        if (crossingOnSiding.IsOnCurve(cOnPlane.EndPoint(1), 0.001)) {
                                                                            longPerpendCur = cOnPlane.EndPoint(1).NewLine(crossingOnNailer.Direction, false);
                                                                        }
                                                                        var longpairCandidateWebLeft = sidingLeft.Intersect(longPerpendCur, true);
                                                                        crossingEnd = sidingRight.Intersect(longPerpendCur, true);
                                                                        crossingOnNailer = longpairCandidateWebLeft.NewLine(crossingEnd, true) as Line;
                                                                    }

                                                                    // End 0 on either segment gives StartPoint, and end
                                                                    // 1 gives EndPoint. Any other case stays
                                                                    // WithoutConnections and uses the ordinary side
                                                                    // shift.
                                                                    if (crossingOnNailer.IsOnCurve(cOnPlane.EndPoint(0), 0.001) || crossingOnSiding.IsOnCurve(cOnPlane.EndPoint(0), 0.001)) {
                                                                        endType = CutPosition.StartPoint;
                                                                    } else if (crossingOnNailer.IsOnCurve(cOnPlane.EndPoint(1), 0.001) || crossingOnSiding.IsOnCurve(cOnPlane.EndPoint(1), 0.001)) {
                                                                        endType = CutPosition.EndPoint;
                                                                    }

                                                                    // The layouter places points along the layout
                                                                    // segment according to the rule built from the
                                                                    // siding layout settings.
                                                                    foreach (var item in new DetailsLayouter(null, rule, DocH.Doc).GetDetailLayouts(crossingOnNailer)) {
                                                                        foreach (var layoutP in item.LayoutPoints()) {
                                                                            // A null zone list means no exclusion. Otherwise,
                                                                            // points inside any nailing-free bounding planes,
                                                                            // with tolerance 0.017, are dropped.
                                                                            if (nailingFreeZoneBP == null || nailingFreeZoneBP.Any(y => y.IsPointInside(layoutP.LayoutLocation, true, 0.017)) == false) {
                                                                                // Starts from the saved side offset. At a board end
                                                                                // it is replaced by the split or free-end offset.
                                                                                var freeEndOffsetNotZero = coreNailingDie;
                                                                                // At a board end, the shift direction becomes the
                                                                                // normal of the board's opposite side plane (the
                                                                                // right normal at the start, the left normal at the
                                                                                // end), so nails move inward. A connected end uses
                                                                                // the split offset and a free end uses the free-end
                                                                                // offset. Away from ends, the saved side offset is
                                                                                // used along freedirecint. The end direction applies
                                                                                // to this point alone.
                                                                                var shiftDirection = freedirecint;
                                                                                if (endType == CutPosition.StartPoint || endType == CutPosition.EndPoint) {
                                                                                    if (endType == CutPosition.StartPoint) {
                                                                                        shiftDirection = b.ParsedBeam.ParsedBeam.BP.Right.Normal;
                                                                                    } else {
                                                                                        shiftDirection = b.ParsedBeam.ParsedBeam.BP.Left.Normal;
                                                                                    }
                                                                                    if (endType == CutPosition.StartPoint && isStartConnected) {
                                                                                        freeEndOffsetNotZero = coreSplit;
                                                                                    } else if (endType == CutPosition.EndPoint && isEndConnected) {
                                                                                        freeEndOffsetNotZero = coreSplit;
                                                                                    } else if (endType == CutPosition.StartPoint || endType == CutPosition.EndPoint) {
                                                                                        freeEndOffsetNotZero = coreFree;
                                                                                    }

                                                                                }
                                                                                // The point is moved by the offset along the chosen
                                                                                // direction. For example, a layout point (1,0,0)
                                                                                // with direction (0,1,0) and offset 0.05 becomes
                                                                                // (1,0.05,0).
                                                                                XYZ wallsidingCandidatPoint = layoutP.LayoutLocation + (shiftDirection * freeEndOffsetNotZero);
                                                                                try {
                                                                                    // The shifted point is dropped when a line through
                                                                                    // it along p's normal meets the nailer face with
                                                                                    // that normal outside the nailer's bounding planes.
                                                                                    // The check below repeats this against the board. If
                                                                                    // either check throws, the point is still added.
                                                                                    var pla1LeftSidingCand = nailerLines.Item2.BP.FindPlaneByNormal(p.Normal, false);
                                                                                    if (pla1LeftSidingCand != null) {
                                                                                        var wall1WebPlaneLeftSidingCand = wallsidingCandidatPoint.NewLine(p.Normal, false);
                                                                                        var wall1WebPlaneLeftSidingCandOnPlane = pla1LeftSidingCand.Intersect(wall1WebPlaneLeftSidingCand, true);
                                                                                        if (wall1WebPlaneLeftSidingCandOnPlane != null) {
                                                                                            if (nailerLines.Item2.BP.IsPointInside(wall1WebPlaneLeftSidingCandOnPlane, true, 0.017) == false) {
                                                                                                continue;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    var pla1LeftSidingCand1 = (b.ParsedBeam.ParsedBeam).BP.FindPlaneByNormal(p.Normal, false);
                                                                                    if (pla1LeftSidingCand1 != null) {
                                                                                        var wall1WebPlaneLeftSidingCand = wallsidingCandidatPoint.NewLine(p.Normal, false);
                                                                                        var wall1WebPlaneLeftSidingCandOnPlane = pla1LeftSidingCand1.Intersect(wall1WebPlaneLeftSidingCand, true);
                                                                                        if (wall1WebPlaneLeftSidingCandOnPlane != null) {
                                                                                            if ((b.ParsedBeam.ParsedBeam).BP.IsPointInside(wall1WebPlaneLeftSidingCandOnPlane, true, 0.017) == false) {
                                                                                                continue;
                                                                                            }
                                                                                        }
                                                                                    }

                                                                                } catch {
                                                                                }
                                                                                // Each entry holds the point on the siding side, its
                                                                                // projection onto the nailer's far face pn, and the
                                                                                // board member.
                                                                                SidingNails.Add(new Tuple<XYZ, XYZ, MemberM>(wallsidingCandidatPoint, ProjectionUtils.PointProjectionOnPlane(pn, wallsidingCandidatPoint), b));
                                                                            }
                                                                        }
                                                                    }
                                                                } catch {
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            } catch {
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Рсчитать позиции маркировок для нижних и верхних стоек
        /// </summary>
        internal void CalculateStudPositionMarkingsForTopAndBottomStuds(MarkingConfigVM markingConfig) {
            // Only bottom and top plates that have beam markings are passed on to position
            // calculation.
            if (CollectionUtils.IsNullOrEmptyIList(Members) == false) {

                var studs = Members.FindAll(x => {
                    if (x.MemberType == ComponentType.BottomPlate || x.MemberType == ComponentType.TopPlate) {
                        if (x.ParsedBeam.ParsedBeam != null) {

                            return !CollectionUtils.IsNullOrEmptyIList(x.ParsedBeam.ParsedBeam.BeamMarkings());
                        }

                    }
                    return false;
                });
                CalculateMarkingPositions(studs, markingConfig);
            }

        }
        /// <summary>
        /// For each plate, keeps its markings that pass the config: either the studs rule prints
        /// positions and the marked element counts as a stud, or the plates rule prints positions.
        /// Each kept marking is linked to the member in Members with the marked UniqueId. Markings
        /// whose member is no longer in Members, such as those moved into SubFrames, are dropped.
        /// StudMarkings is replaced only when at least one marking is kept.
        /// </summary>
        void CalculateMarkingPositions(List<MemberM> studs, MarkingConfigVM markingConfig) {
            if (CollectionUtils.IsNullOrEmptyIList(studs) == false) {
                foreach (var item1 in studs) {
                    var bp = item1.ParsedBeam.ParsedBeam.BP;
                    var bf = item1.ParsedBeam.ParsedBeam.BF;
                    List<PositionMarking> markingstud = new List<PositionMarking>();
                    foreach (var e in item1.ParsedBeam.ParsedBeam.BeamMarkings()) {
                        var elementpos = e.Beam;
                        if (((markingConfig.StudsMarkingRules.CommonNamingRule.PrintMembersPositions == true && TotalFrameHelperUtils.IsStudByContainsOrEmptyUsage(elementpos.E))
                            || markingConfig.PlatesMarkingRules.CommonNamingRule.PrintMembersPositions == true)) {
                            var markedMember = Members.Find(x => x.ParsedBeam != null && x.ParsedBeam.ParsedBeam != null && x.ParsedBeam.ParsedBeam.E != null && x.ParsedBeam.ParsedBeam.E.UniqueId == e.MarkedUID);
                            if (markedMember != null) {
                                markingstud.Add(new PositionMarking() {
                                    MarkedMember = markedMember,
                                    Marking = e,
                                });
                            }
                        }
                    }
                    if (CollectionUtils.IsNullOrEmptyIList(markingstud) == false) {
                        item1.StudMarkings = markingstud;
                    }
                }
            }

        }

        /// <summary>
        /// Builds one SubFrameM per opening module of the framing. It reads from Members, so it has
        /// to run after AnalyzeMembers. Exceptions are discarded.
        /// </summary>
        internal void ExtractOpeningsFrames() {
            try {


                var layerWithm = this.ParsedHostLayer as IParsedFramingLayer;
                if (this.ParsedHostLayer is ParsedLayerCombined) {
                    layerWithm = (this.ParsedHostLayer as ParsedLayerCombined)?.Framings;
                }
                if (layerWithm == null) {
                    return;
                }
                if (layerWithm.GetLayerFrameOpeningsModules().IsNotEmpty()) {
                    foreach (var fo in layerWithm.GetLayerFrameOpeningsModules()) {
                        // Bounding planes for the opening are derived from the module's members,
                        // the layer's PI and PE planes and the parent frame vectors. A null result
                        // leaves that module's members in Members.
                        var newBPFO = ModelParsingUtils.DefineBoundingPlanesByMainFrame(fo.Members, this.PI, this.PE, this.ParentHost.FramedHost.Frame.GetFrameVectors(), true);
                        if (newBPFO != null) {
                            // The corner points are taken where the opening planes meet the
                            // parent's back plane. Entries 0 to 3 are assigned to BLP, TLP, TRP
                            // and BRP in that order. Each is also recalculated against the
                            // parent's Left, Bottom and Back planes.
                            var bot = newBPFO.GetCornerPointsOfPlanesIntersectingPlane(this.ParentHost.FramedHost.BP.Back);
                            if (CollectionUtils.IsNullOrEmptyIList(bot) == false) {
                                var moduleLocation = new SubFrameM() {
                                    BP = newBPFO,
                                    BLP = bot[0],
                                    BLPbyFrameBP = ModelParsingUtils.RecalculatePointByPlanes(bot[0], ParentBP.Left, ParentBP.Bottom, ParentBP.Back),
                                    TLP = bot[1],
                                    TLPbyFrameBP = ModelParsingUtils.RecalculatePointByPlanes(bot[1], ParentBP.Left, ParentBP.Bottom, ParentBP.Back),
                                    TRP = bot[2],
                                    TRPbyFrameBP = ModelParsingUtils.RecalculatePointByPlanes(bot[2], ParentBP.Left, ParentBP.Bottom, ParentBP.Back),
                                    BRP = bot[3],
                                    BRPbyFrameBP = ModelParsingUtils.RecalculatePointByPlanes(bot[3], ParentBP.Left, ParentBP.Bottom, ParentBP.Back),
                                    SubFrame = fo,
                                    Members = this.Members.FindAll(x => fo.Members.Any(f => f.UniqueId == x.ParsedBeam?.ParsedBeam?.E?.UniqueId))
                                };
                                // Members matched by element UniqueId are first copied into the
                                // sub-frame and then removed from Members, so each ends up in
                                // exactly one place.
                                this.Members.RemoveAll(x => fo.Members.Any(f => f.UniqueId == x.ParsedBeam?.ParsedBeam?.E?.UniqueId));
                                this.SubFrames.Add(moduleLocation);
                            }
                        }
                    }
                }

                if (CollectionUtils.IsNullOrEmptyIList(this.SubFrames) == false) {
                    // Sub-frames are ordered by the distance from BLP to the parent's Left plane.
                    // Openings at 3.2 and 0.5 from the left come out as 0.5 first.
                    this.SubFrames = this.SubFrames.OrderBy(x => x.BLP.DistanceTo(ProjectionUtils.PointProjectionOnPlane(ParentBP.Left, x.BLP))).ToList();
                }



            } catch (Exception ex) {
            }
        }

        /// <summary>
        /// Removes opening-module members from Members the same way ExtractOpeningsFrames does, but
        /// without building SubFrames, so those members are simply dropped.
        /// </summary>
        internal void RemoveOpeningModuleElement() {
            try {
                var layerWithm = this.ParsedHostLayer as IParsedFramingLayer;
                if (this.ParsedHostLayer is ParsedLayerCombined) {
                    layerWithm = (this.ParsedHostLayer as ParsedLayerCombined)?.Framings;
                }
                if (layerWithm == null) {
                    return;
                }
                if (layerWithm.GetLayerFrameOpeningsModules().IsNotEmpty()) {
                    foreach (var fo in layerWithm.GetLayerFrameOpeningsModules()) {

                        this.Members.RemoveAll(x => fo.Members.Any(f => f.UniqueId == x.ParsedBeam?.ParsedBeam?.E?.UniqueId));
                    }
                }

            } catch (Exception ex) {

            }
        }

        /// <summary>
        /// The sublayer shares the same ParsedHostLayer, ParentHost, DocH, index and configs. It is
        /// fixed to the Insulation designation, so the designation fallback is not used. Its
        /// Members list is the given insulation list itself rather than a copy.
        /// </summary>
        void AddInsulationSubLayer(List<MemberM> partsAsInsulation) {
            try {
                var sublayer = new LayerM() {
                    DocH = this.DocH,
                    ParentHost = this.ParentHost,
                    ParsedHostLayer = this.ParsedHostLayer,
                    CurrentLayerConfig = CurrentLayerConfig,
                    CurrentSheatingNailingConfigLayerConfig = CurrentSheatingNailingConfigLayerConfig,
                    LayerIndex = this.LayerIndex,
                    LayerDesignation = LayerDesignationType.Insulation,
                    Members = partsAsInsulation,
                };
                SubLayers.Add(sublayer);
            } catch (Exception ex) {
            }
        }
    }
}
