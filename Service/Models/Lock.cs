/*
 * Holds the full set of properties of a lock as plain data, with no behavior. It mirrors
 * LockInsert but also has LockState, MAC, NetworkModuleDevice_ID and PhysicalState, and its
 * FLock_ID is not nullable. Nullable members such as the floor plan, zone and network module ids
 * can be left unset, while the other value members hold their defaults when not set.
 */
using Service.Enum;
using System;

namespace Service.Models
{
    public class Lock
    {
        public bool ClockInstalled { get; set; }
        public DateTime? ClockInstalledDateUtc { get; set; }
        public int DataVersion { get; set; }
        public Guid? DefaultProgramStationFProgKey_ID { get; set; }
        public string Description { get; set; }
        public string Direction { get; set; }
        public string DoorThickness { get; set; }
        public string DoorType { get; set; }
        public short Ext { get; set; }
        public string ExtDescription { get; set; }
        public string ExtentionPiece { get; set; }
        public Guid FLock_ID { get; set; }
        public Guid? FloorPlan_ID { get; set; }
        /// <summary>
        /// The floor plan point is two doubles that stay 0 when unset, separate from the nullable
        /// FloorPlan_ID.
        /// </summary>
        public double FloorPlanPointX { get; set; }
        public double FloorPlanPointY { get; set; }
        public string Handed { get; set; }
        public int HwVersion { get; set; }
        public string KeyChamber { get; set; }
        public string LocationCode { get; set; }
        public string LockCode { get; set; }
        public string LockFramework { get; set; }
        public string LockFrameworkDepth { get; set; }
        public string LockingObject { get; set; }
        public string LockSettings { get; set; }
        /// <summary>
        /// LockState is a plain int, whereas LockType uses the LockType enum.
        /// </summary>
        public int LockState { get; set; }
        public LockType LockType { get; set; }
        public string MAC { get; set; }
        public string ManufacturingInfo { get; set; }
        public int MechVersion { get; set; }
        public string Mounting { get; set; }
        public Guid? NetworkModuleDevice_ID { get; set; }
        public string OtherEquipment { get; set; }
        public short PhysicalState { get; set; }
        public Guid RealEstate_ID { get; set; }
        public string Secret { get; set; }
        public int SerialNumber { get; set; }
        public string Stamp { get; set; }
        public int SwVersion { get; set; }
        public Guid? Zone_ID { get; set; }
    }
}
