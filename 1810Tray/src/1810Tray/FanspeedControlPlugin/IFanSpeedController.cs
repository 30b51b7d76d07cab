/*
 * Fan speed levels from stop to very high, plus native and auto, and the contract a fan plugin
 * implements: it takes an Ols handle and reports success from SetSpeed.
 */
using System.IO.Ports;
using OpenLibSys;

namespace FanspeedControlPlugin
{
    public enum FanSpdIdx
    {
        Stop = 0,
        Veryslow = 1,
        Slow = 2,
        Medium = 3,
        High = 4,
        Veryhigh = 5,
        Native = 6,
        Auto = 7
    }
    public interface IFanSpeedController
    {
        bool SetSpeed(FanSpdIdx fanspeed);
        void InitPlugin(Ols openLibSys);
        void ShowSettings();
        bool HasSettings();
    }
}
