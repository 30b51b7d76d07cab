// Stand-in for the Intel graphics driver's ServiceLibrary: what Set... stores, per power source,
// Get... reads back.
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

        public void SetPowerPlan() { plans[bPowerSourceAC] = selectedPowerPolicy; }

        public void GetPowerFeature()
        {
            dpstValues.TryGetValue(bPowerSourceAC, out u32DPSTVal);
            dpstEnabled.TryGetValue(bPowerSourceAC, out DPST.Enabled);
        }

        public void SetPowerFeatures()
        {
            dpstValues[bPowerSourceAC] = u32DPSTVal;
            dpstEnabled[bPowerSourceAC] = DPST.Enabled;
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
        }
    }
}
