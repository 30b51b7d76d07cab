// Stand-in for the Intel graphics driver's ServiceLibrary: what Set... stores, per power source,
// Get... reads back. Each Set... prints what it stores on standard error.
using System;
using System.Collections.Generic;

namespace ServiceLibrary
{
    public class Feature
    {
        public bool Enabled;
        public void Set() { Enabled = true; }
        public void Clear() { Enabled = false; }
    }

    public class PowerInfo
    {
        static readonly Dictionary<bool, uint> plans = new Dictionary<bool, uint>();
        static readonly Dictionary<bool, uint> dpstValues = new Dictionary<bool, uint>();
        static readonly Dictionary<bool, bool> dpstEnabled = new Dictionary<bool, bool>();

        public bool bPowerSourceAC;
        public uint currentPowerPolicy;
        public uint selectedPowerPolicy;
        public uint u32DPSTVal;
        public Feature DPST = new Feature();

        public void GetPowerPlan() { plans.TryGetValue(bPowerSourceAC, out currentPowerPolicy); }

        string Source { get { return bPowerSourceAC ? "AC" : "battery"; } }

        public void SetPowerPlan()
        {
            plans[bPowerSourceAC] = selectedPowerPolicy;
            Console.Error.WriteLine("gfx: power plan {0} on {1}", selectedPowerPolicy, Source);
        }

        public void GetPowerFeature()
        {
            dpstValues.TryGetValue(bPowerSourceAC, out u32DPSTVal);
            dpstEnabled.TryGetValue(bPowerSourceAC, out DPST.Enabled);
        }

        public void SetPowerFeatures()
        {
            dpstValues[bPowerSourceAC] = u32DPSTVal;
            dpstEnabled[bPowerSourceAC] = DPST.Enabled;
            Console.Error.WriteLine("gfx: DPST {0}, level {1} on {2}", DPST.Enabled ? "on" : "off", u32DPSTVal, Source);
        }
    }

    public class ThreeD
    {
        static uint vsync, vertexProcessing;

        public uint I32VSyncVal;
        public uint I32VertexProcessingVal;

        public void Get3DInfo()
        {
            I32VSyncVal = vsync;
            I32VertexProcessingVal = vertexProcessing;
        }

        public void Set3DInfo()
        {
            vsync = I32VSyncVal;
            vertexProcessing = I32VertexProcessingVal;
            Console.Error.WriteLine("gfx: vsync {0}, vertex processing {1}", vsync, vertexProcessing);
        }
    }
}
