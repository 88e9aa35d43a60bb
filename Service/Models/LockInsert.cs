/*
 * Carries the writable properties of a lock: the same members as Lock minus LockState, MAC,
 * NetworkModuleDevice_ID and PhysicalState. It is sent as the Lock member of LockInsertParam.
 * Grouping follows two blocks, with identity and placement data first and technical data after.
 */
using Service.Enum;
using System;

namespace Service.Models
{
    public class LockInsert
    {
        /// <summary>
        /// Nullable, unlike Lock.FLock_ID, so a lock can be described here before it has an id.
        /// </summary>
        public Guid? FLock_ID { get; set; }
        public bool ClockInstalled { get; set; }
        public DateTime? ClockInstalledDateUtc { get; set; }
        public string Description { get; set; }
        public string Direction { get; set; }
        public string DoorThickness { get; set; }
        public string DoorType { get; set; }
        public short Ext { get; set; }
        public string ExtDescription { get; set; }
        public string ExtentionPiece { get; set; }
        public string Handed { get; set; }
        public string KeyChamber { get; set; }
        public string LocationCode { get; set; }
        public string LockFramework { get; set; }
        public string LockFrameworkDepth { get; set; }
        public string LockingObject { get; set; }
        public LockType LockType { get; set; }
        public string Mounting { get; set; }
        public string OtherEquipment { get; set; }
        public Guid RealEstate_ID { get; set; }
        public string Stamp { get; set; }
        public Guid? Zone_ID { get; set; }

        /// <summary>
        /// The members from here on hold version, floor plan, code and secret data that Lock also
        /// carries.
        /// </summary>
        public int DataVersion { get; set; }
        public Guid? DefaultProgramStationFProgKey_ID { get; set; }
        public int HwVersion { get; set; }
        public Guid? FloorPlan_ID { get; set; }
        public double FloorPlanPointX { get; set; }
        public double FloorPlanPointY { get; set; }
        public string LockCode { get; set; }
        public string LockSettings { get; set; }
        public string ManufacturingInfo { get; set; }
        public int MechVersion { get; set; }
        public string Secret { get; set; }
        public int SerialNumber { get; set; }
        public int SwVersion { get; set; }
    }
}
