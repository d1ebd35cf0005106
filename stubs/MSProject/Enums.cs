// Stand-in for MS Project's interop library (namespace MSProject): the enumerations the program passes.
namespace MSProject
{
    public enum PjSaveType { pjDoNotSave = 0, pjSave = 1, pjPromptSave = 2 }
    public enum PjPoolOpen { pjPromptPool = 0, pjPoolReadOnly = 1, pjPoolReadWrite = 2 }
    /// <summary>
    /// MS Project's PjFileFormat has many more formats; only the native one is declared here.
    /// </summary>
    public enum PjFileFormat { pjMPP = 0 }
    public enum PjAlignment { pjLeft = 0, pjCenter = 1, pjRight = 2 }
    public enum PjAssignmentUnits { pjPercentageAssignmentUnits = 0, pjDecimalAssignmentUnits = 1 }
    public enum PjResourceTypes { pjResourceTypeWork = 0, pjResourceTypeMaterial = 1 }
    public enum PjDateOrder { pjDayMonthYear = 0, pjMonthDayYear = 1, pjYearMonthDay = 2 }
    public enum PjTimescaleUnit { pjTimescaleYears = 0, pjTimescaleMonths = 2, pjTimescaleWeeks = 4, pjTimescaleDays = 5 }
    public enum PjTaskTimescaledData { pjTaskTimescaledWork = 0, pjTaskTimescaledCost = 1, pjTaskTimescaledCumulativeCost = 177 }
    public enum PjResourceTimescaledData { pjResourceTimescaledWork = 0, pjResourceTimescaledPeakUnits = 26 }
    public enum PjAssignmentTimescaledData { pjAssignmentTimescaledWork = 0, pjAssignmentTimescaledActualWork = 2 }
}
