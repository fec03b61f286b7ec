/*
 * Gathers the vertical lines and beams of a framing wall for free vertical nogging, taken either
 * from the calculator's own frame or from the main frame that TotalFrameUtils resolves for it. The
 * host and frame are fixed at construction. GetMainFrameLines picks the frame, reads the vertical
 * free nogging settings from the calculator's frame, and passes both to
 * TotalFrameUtils.GetVerticalLinesAndBeams.
 */
using System.Collections.Generic;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SolneDex.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        #region Fields

        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;

        #endregion

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        #region Public Methods

        /// <summary>
        /// Возвращает лист ребер выбранной каркасной стены или от главной.
        /// </summary>
        /// <param name="isByCurrentFrame">False -> брать лист ребер от главной стены.</param>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var edges = new List<LineBeamAndSegmentUID>();
            try
            {
                // Получаем каркас для анализа вхождения элементов.
                TotalFrame frameForCheckInclude;

                #region Получение каркаса для анализа включения в него каркасных элементов

                // По текущей раме.
                if (isByCurrentFrame)
                {
                    frameForCheckInclude = _frame;
                }
                // По главной.
                else
                {
                    // The main frame is looked up from the host and the current frame; when none
                    // is found, the method skips collection.
                    frameForCheckInclude = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                }

                #endregion

                if (frameForCheckInclude != null)
                {
                    // Only VerticalFreeNogingInfo settings are handled; any other settings type
                    // leaves the result empty.
                    if (_frame.VerticalFreeNoggingManager.Settings.Settings is DefaultConfig.VerticalFreeNogingInfo info)
                    {
                        var settings = info.Settings;
                        
                        // DontTakeBuildInPlace is forced to false before every query, whatever
                        // value the stored settings held.
                        settings.OpeningSettings.DontTakeBuildInPlace = false;
                        edges = TotalFrameUtils.GetVerticalLinesAndBeams(frameForCheckInclude, _frameHost.Document, null,
                            settings, true);
                    }
                }
            }
            catch
            {
                // ignored
            }
            // An empty list, not null, comes back on any exception, missing frame or unsupported
            // settings.
            return edges;
        }

        #endregion
    }
}
