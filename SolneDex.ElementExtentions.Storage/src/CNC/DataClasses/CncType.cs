namespace SolneDex.ElementExtentions.StorageClasses.CNC.DataClasses;

/// <summary>
/// Enumerates the CNC machines that can be configured within this application and associates a number to
/// each machine that differentiates that machine from the others
/// </summary>
public enum CncType
{
    /// <summary>
    /// Steel light gauge roll forming and snipe punching CNC. No log functions available.
    /// </summary>
    Metroll,

    /// <summary>
    /// Steel light gauge roll forming and snipe punching CNC with log stamping functions available.
    /// </summary>
    Howick,

    /// <summary>
    /// Stamps a set log file for each part produced from the data export
    /// </summary>
    SimpleLog,

    /// <summary>
    /// Steel light gauge roll forming and snipe punching CNC with no log functions available.
    /// Requires the Lark or Anvil CNC Interpreter functions to convert data into CNC machine readable functions.
    /// </summary>
    HowickMetroll,

    /// <summary>
    /// Steel light gauge roll forming and snipe punching CNC with optional log functions available.
    /// Requires the Lark or Anvil CNC Interpreter functions to convert data into CNC machine readable functions.
    /// </summary>
    HowickMetrollLog,

    /// <summary>
    /// Exports no data, strictly model changes
    /// </summary>
    None,

    /// <summary>
    /// Wood based Cross Laminated Timbre cutting, notching and framing CNC. Requires the .BTL CNC Output Type to run.
    /// </summary>
    PinacleX5,

    /// <summary>
    /// WoodBeam SC 1 Plus Series CNC. Requires the WUP CNC Output Type to run.
    /// </summary>
    HundeggerSC1,

    /// <summary>
    /// WoodBeam bvx21 Series CNC. Requires the .WUP CNC Output Type to run.
    /// </summary>
    HundeggerBvx21,

    /// <summary>
    /// Cut-Saw for wooden materials CNC. Requires the .CTF CNC Output Type to run.
    /// </summary>
    RandekCutSawSPL728,

    /// <summary>
    /// Requires .BTL flavor file to operate properly.
    /// <para>
    /// This is the standard BTL output of the application and will apply to any CNC machine
    /// that will work with a .BTL formatted output. This is a widely used CNC configuration for
    /// wood framing, CLT, Beam or column cutting machines
    /// </para>
    /// </summary>
    BTLX,

    /// <summary>
    /// WoodWorking extension that works on a .WUP formatted CNC output. This CNC configuration
    /// is used by the WoodBeam bvx21 CNC and the WoodBeam SC1
    /// </summary>
    WUP,

    /// <summary>
    /// CDT 4 Plus Series CNC. Used to produce .BTL with custom header lines. Requires the .BTL
    /// CNC flavor file.
    /// </summary>
    CDT4,

    /// <summary>
    /// The most basic form of the .BTL CNC configuration. This configuration does not lock in a
    /// set custom work header as with the CDT4 configuration above. Requires the .BTL CNC flavor
    /// file.
    /// </summary>
    BTL,

    /// <summary>
    /// Creates a folder with specific Cross Laminated Timber (CLT) BTL files inside. One file per
    /// material element used in the model.
    /// </summary>
    BtlCltPanels,

    /// <summary>
    /// Metal Connectors CNC machine outputs a csv file formatted file.
    /// </summary>
    MetCon,
    
    /// <summary>
    /// A simple text file containing X,Y,Z coordinates for each location in which the pieces need to be cut. Text
    /// file is a space delimited format so coordinates are separated by a space.
    /// </summary>
    ScotSim,
    
    /// <summary>
    /// Requires the .CFS flavor file. Steel light gauge roll forming and snipe punch CNC with a Lark or Anvil
    /// CNC interpreter hook up. File is structured differently than the original Howick CNC machine output
    /// </summary>
    HowickV2,
    
    /// <summary>
    /// Royal CNC machine that requires a .rct output file to be generated. Interpreter will decode files into CNC
    /// machine language. 
    /// </summary>
    RoyalAMS_XL206,
    
    /// <summary>
    /// Folder based output used for when you have a .BTL formatted CNC machine but your structure is made of CLT panels
    /// </summary>
    BvxCltPanels,
    
    /// <summary>
    /// Slitting and Snipe Punch cold-formed steel framing machine. Requires .xml flavor output and Schuler for Revit
    /// plugin.
    /// </summary>
    Pinnacle,
    
    /// <summary>
    /// EasyFrameEstiFrame CNC machine. Requires EstiFrame checker to be installed with Revit. Estiframe dynamic model is
    /// also required to run export.
    /// </summary>
    EasyFrameEstiFrame,
    
    /// <summary>
    /// Spida CNC system csv text file formatted output.
    /// </summary>
    SpidaCncMachine,
    
    /// <summary>
    /// Knudson KFS T1420 CNC machine. Produces a csv, spp, 01, and 99 file.
    /// </summary>
    KnudsonKfsT1420,
    
    /// <summary>
    /// <para>
    /// Mi Tek EHX IN4 Hornet or Saw CNC system. Outputs a DXF file for the hornet CNC
    /// and a .xml file for the saw.
    /// </para>
    /// <para>
    /// DXF and XML based output.
    /// </para>
    /// </summary>
    MiTekEhxIN4HornetSaw,
    
    /// <summary>
    /// Arkitech GROW Beta based CNC output.
    /// </summary>
    Arkitech,
    
    /// <summary>
    /// A .zip formatted file that makes EasyFrame data for a lot of EasyFrame structural framing files.
    /// </summary>
    EasyFrameEzx
}
