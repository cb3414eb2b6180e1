// Stands in for the classes of the SolviNia device-profiling Java library that 004 does not bind (compiled into 004).
using System;
using Android.Runtime;

namespace Com.Quareren.Solvinia
{
    public sealed class NativeGathererHelper : Java.Lang.Object { }
    public sealed class PelbeVex : Java.Lang.Object
    {
        public static PelbeVex Instance { get; } = new();
        public void Init(QUAVITOConfig config) { }
        public IPelbeVexHandle Profile(PelbeVexOptions options, ITMXEndNotifier notifier) => null;
    }
    public sealed class PelbeVexHandleResult : Java.Lang.Object { }
    public sealed class PelbeVexConnectionsInterfaceHttpMethod : Java.Lang.Enum { }
    public sealed class PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode : Java.Lang.Enum { }
    public class QUAVITOStrongAuth : Java.Lang.Object
    {
        public sealed class AuthMethod : Java.Lang.Enum { }
        public sealed class AuthParamResult : Java.Lang.Object { }
        public interface IStrongAuthCallback : IJavaObject { }
    }
}

namespace Com.Quareren.Solvinia.Pelbevex
{
    public abstract class Oodoood : Java.Lang.Object { protected Oodoood(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }
    public abstract class Ooodooo : Java.Lang.Object
    {
        protected Ooodooo(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract void J006Aj006Ajjjj(Uurruur p0);
        public abstract void Jj006A006Ajjjj(QUAVITOConfig p0);
    }
    public class Oodoooo : Java.Lang.Object
    {
        public sealed class GenericLocation : Java.Lang.Object { }
        public sealed class Oddoooo : Java.Lang.Object { }
    }
    public class Vcccvcv : Java.Lang.Object { public sealed class Vvvvccv : Java.Lang.Object { } }
    public sealed class Ururrrr : Java.Lang.Object { }
    public sealed class Uurruur : Java.Lang.Enum { }
    public sealed class Uuurrrr : Java.Lang.Object { }
    public sealed class Vvvvvcv : Java.Lang.Object { }
}

namespace Com.Quareren.Solvinia.Pelbevexconnections
{
    public abstract class Uujjjuu : Java.Lang.Object
    {
        protected Uujjjuu(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract int P00700070p00700070p(int p0);
        public abstract int P0070pp00700070p(int p0);
        public abstract int Pp0070p00700070p();
        public abstract bool Ppp007000700070p(int p0);
    }
}

namespace Com.Solvinia.TrustDefender
{
    public sealed class Config : Java.Lang.Object { }
    public sealed class ProfilingOptions : Java.Lang.Object { }
    public sealed class PelbeVexHandleResult : Java.Lang.Object { }
    public sealed class PelbeVexConnectionsInterfaceHttpMethod : Java.Lang.Enum { }
    public sealed class PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode : Java.Lang.Enum { }
    public class Profile : Java.Lang.Object
    {
        public interface IHandle : IJavaObject { }
        public sealed class Result : Java.Lang.Object { }
    }
}

namespace Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu
{
    public abstract class Pypppp : Java.Lang.Object
    {
        protected Pypppp(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract string Byy007900790079y0079(string p0, char p1);
    }
}
