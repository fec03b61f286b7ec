using SolneDex.Geometry;
using SolneDex.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Openings
{
    /// <summary>
    /// Pairs a placed element with its stud kind; StudsType holds INVALID until the constructor
    /// assigns it.
    /// </summary>
    public class LineAndFamilyInstance
    {
        // Поле для хранения линии
        private Line _locationLine;

        // Ссылка на FamilyInstance
        public FamilyInstance Instance;

        // Свойство LocationLine с геттером и сеттером
        public Line LocationLine
        {
            get
            {
                // Если задан экземпляр, линия берётся из него заново
                if (Instance is not null)
                {
                    // Read again on every get, so a line given to the setter is replaced while
                    // Instance is set; the stored line is returned unchanged only when Instance is
                    // null.
                    _locationLine = LocationUtils.GetLocationCurveLineAsCopy(Instance);
                }

                return _locationLine;
            }
            set => _locationLine = value; // Сеттер для обновления линии
        }

        // Тип стойки
        public StudType StudsType
        {
            get => _studsType;
            set => _studsType = value;
        }

        public string Tag { get; set; }

        // Конструктор, устанавливающий FamilyInstance, тип стойки и линию
        public LineAndFamilyInstance(FamilyInstance instance, StudType studType)
        {
            Instance = instance;
            StudsType = studType;
            LocationLine = LocationUtils.GetLocationCurveLineAsCopy(instance);
        }

        // Поле для хранения типа стойки
        private StudType _studsType = StudType.INVALID;
    }
}
