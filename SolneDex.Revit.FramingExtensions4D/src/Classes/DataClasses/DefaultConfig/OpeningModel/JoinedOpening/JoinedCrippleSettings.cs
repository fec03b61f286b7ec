using SolneDex.Revit.FramingDimensioning.Utils.OpeningUtilities.DataClasses;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using SolneDex.Revit.FramingExtensions4D.Utils;
using SolneDex.Utilities;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;

/// <summary>
/// Настрйки для компонентов поперечных коротышей.
/// </summary>
public class JoinedCrippleSettings : TopCrippleSettings
{
    /// <summary>
    /// Отступ начала коротышей от нулевой точки.
    /// <para>Значение должно быть больше нуля.</para>
    /// <para>В качестве нулевой точки берется начальная точка перового элемента объединенного проема</para>
    /// </summary>
    public double StartOffset { get; set; }  

    /// <summary>
    /// Разрешает размещений верхних коротышей начиная после выхода за габарит первоначального проема.
    /// <para>Crippe считается вошедшим в габарит проема если его точка вставки находится внутр габарита</para>
    /// </summary>
    public bool TopCripplesPlacingByVirtualHeader { get; set; } 
    
    /// <summary>
    /// Конструктор по умолчанию
    /// </summary>
    public JoinedCrippleSettings() { }

    /// <summary>
    /// Создает экземпляр класса на основе базового класса
    /// </summary>
    /// <param name="settings"></param>
    public JoinedCrippleSettings(TopCrippleSettings settings)
    {
        // Copies the values of the TopCrippleSettings members from the given settings into this
        // instance, so a joined-opening configuration can start from general stud settings.
        // StartOffset and TopCripplesPlacingByVirtualHeader are not part of the base type, so they
        // keep their defaults (zero and false) until set separately.
        ReflectionUtils.CopyBaseClassValuesToDerivedClass(settings, this);
    }
}
