/*
 * Runs a polling loop that drains Define.RecvDataQue into a text buffer and cuts out frames that
 * start with '$' and end with '#'. Each frame becomes a Packet, and a valid one goes to its
 * register-read or monitor handler before being queued on Define.RpkQue. Stop sets a volatile flag
 * that ends the loop at its next check.
 */
namespace IC
{
    using System;
    using System.Threading;
    using PelneMex;

    class ReceiveThread
    {
        private volatile string m_sRData = "";
        private volatile bool m_bStop;

        public void Stop() => m_bStop = true;

        public void DoWork()
        {
            while (!m_bStop)
            {
                if (Define.RecvDataQue.Count == 0)
                {
                    // Sleeps 1 ms while the queue is empty, so the loop polls instead of blocking.
                    Thread.Sleep(1);
                    continue;
                }

                m_sRData += Define.RecvDataQue.Dequeue();

                while (m_sRData.Length > 0)
                {
                    int ilsp = m_sRData.IndexOf('$');
                    if (ilsp > 0)
                    {
                        m_sRData = m_sRData.Substring(ilsp);
                        ilsp = 0;
                    }

                    // If there is no '#' yet, the frame is incomplete and the text is kept for the
                    // next chunk.
                    int ilep = m_sRData.IndexOf('#');
                    if (ilep == -1)
                    {
                        break;
                    }

                    if (ilsp < 0)
                    {
                        // A '#' with no '$' before it is junk, so everything through it is
                        // dropped.
                        m_sRData = m_sRData.Substring(ilep + 1);
                        continue;
                    }

                    string ss = m_sRData.Substring(ilsp, ilep + 1);

                    // Keeps only the last start marker, so a broken frame followed by a new one,
                    // "$AB$CD#", yields "$CD#".
                    int ilpos = ss.LastIndexOf('$');
                    if (ilpos != 0)
                        ss = ss.Substring(ilpos);

                    Packet rpk = new Packet(ss);

                    if (rpk.Kind != Packet.Kinds.HwReadRelayStatus)
                        SystemLog.DBGOUT("[RECV][" + ss + "]");

                    if (rpk.IsPacket)
                    {
                        switch (rpk.Kind)
                        {
                            case Packet.Kinds.RegRead:
                                Define.RegControl.SetVals(rpk.RCount, rpk.RegData);
                                break;

                            case Packet.Kinds.RegMonTouch:
                                Define.MonData.SetTouch(rpk.Touch);
                                break;

                            case Packet.Kinds.RegMonDetails:
                                Define.MonData.SetDetails(rpk);
                                break;
                        }

                        Define.RpkQue.Enqueue(rpk);
                    }
                    else
                    {
                        SystemLog.ERROUT("[RECV][ERROR PACKET][" + ss + "]");
                    }

                    // The consumed frame is removed whether it parsed or not, so a bad packet
                    // cannot stall the buffer.
                    m_sRData = m_sRData.Substring(ilep + 1);
                }
            }
        }
    }
}
