// Stand-in for the platform's enums in CALTAVIA.PPSP.Services.CommonInfoEnum and
// CALTAVIA.PPSP.Services.UPRTStructuresEnum. Only the members the program names.
namespace CALTAVIA.PPSP.Services.CommonInfoEnum
{
    public enum COMM_MEDIA_SIZE
    {
        COMM_MEDIA_SIZE_NOT_SPECIFIED = 0,
        COMM_MEDIA_SIZE_A3P = 1,
        COMM_MEDIA_SIZE_A4P = 3,
        COMM_MEDIA_SIZE_CUSTOM = 20,
    }

    public enum COMM_FINISH_SHEET_DIRECTION
    {
        COMM_FINISH_SHEET_DIRECTION_PORTRAIT = 0,
        COMM_FINISH_SHEET_DIRECTION_LANDSCAPE = 1,
    }

    public enum COMM_SHEET_DIRECTION
    {
        COMM_SHEET_DIRECTION_PORTRAIT = 0,
        COMM_SHEET_DIRECTION_LANDSCAPE = 1,
    }

    public enum COMM_N_UP_LAYOUT
    {
        Impositioning = 0,
        COMM_N_UP_LAYOUT_LEFRIG = 1,
    }

    public enum COMM_FASICLE_MODE
    {
        Booklet = 0,
        COMM_CREEP_ALL_BINDING = 1,
    }

    /// <summary>
    /// Rotation in degrees.
    /// </summary>
    public enum COMM_ROTATE : ushort
    {
        Unknown_0 = 0,
        TrunCounterClockWise = 90,
    }

    /// <summary>
    /// Output destinations are the numbers of the device's output tray table.
    /// </summary>
    public enum COMM_OUTPUTTYPE { }

    public enum PaperSourceEnum
    {
        PAPERSOURCE_AUTO = 0,
    }

    public enum COMM_AUTOINSERT_POS { }

    public enum COMM_FINISH_ROTATE { }

    public enum COMM_FITTING { }
}

namespace CALTAVIA.PPSP.Services.UPRTStructuresEnum
{
    public enum UPD_DSTSTS
    {
        UPD_STOCKERAVAILABLE = 1,
    }
}
