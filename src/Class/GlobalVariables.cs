/*
 * Groups state shared across the program: two display callbacks, a monitor-log flag that
 * MonitorData checks on Define.GV before writing its logs, and one Relay and one JigInfo object.
 */
namespace Class
{
    using System;

    class GlobalVariables
    {
        // Delegates
        public delegate void DelDisplaySpeed(UInt16 speed);
        public DelDisplaySpeed delDisplaySpeed;

        public delegate void DelDisplayChipId(string chipId);
        public DelDisplayChipId delDisplayChipId;

        private bool m_monLogEnabled = false;
        public bool MonLogEnabled
        {
            get => m_monLogEnabled;
            set => m_monLogEnabled = value;
        }

        public Data.Relay Relay = new Data.Relay();
        public Data.JigInfo JI = new Data.JigInfo();
    }
}
