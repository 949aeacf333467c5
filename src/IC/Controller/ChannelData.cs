/*
 * Holds one channel's readings: a 2-bit touch state written by MonitorData.SetTouch, plus the
 * sensing count, reference count and touch percent written by MonitorData.SetDetails.
 */
namespace IC
{
    using System;

    class ChannelData
    {
        private byte touch;
        private UInt16 m_senCnt;
        private UInt16 m_refCnt;
        private double percent;

        public byte Touch
        {
            set => touch = value;
            get => touch;
        }

        public UInt16 SenCount
        {
            set => m_senCnt = value;
            get => m_senCnt;
        }

        public UInt16 RefCount
        {
            set => m_refCnt = value;
            get => m_refCnt;
        }

        public double Percent
        {
            set => percent = value;
            get => percent;
        }
    }
}
