// Stand-in for the J# class library (vjslib): the com.ms.vjsharp, com.ms.dll and com.ms.win32
// members that the program calls.
using System;
using System.Runtime.InteropServices;

namespace com.ms.vjsharp.cor
{
    /// <summary>The Java access flags of a member, kept for the J# runtime.</summary>
    public sealed class JavaFlags : Attribute
    {
        public JavaFlags(int flags)
        {
        }
    }

    /// <summary>The Java interfaces a class implements, kept for the J# runtime.</summary>
    public sealed class JavaInterfaces : Attribute
    {
        public JavaInterfaces(string interfaces)
        {
        }
    }

    /// <summary>Marks a type that the compiler made for an inner class.</summary>
    public sealed class InnerAttribute : Attribute
    {
    }
}

namespace com.ms.vjsharp.@struct
{
    /// <summary>
    /// Turns J# objects into what a native call takes: arrays carried as Objects, strings and
    /// arrays of them.
    /// </summary>
    public static class JavaStructMarshalHelper
    {
        public static object marshalPInvokeObjectToUrt(java.lang.Object value)
        {
            return value is java.lang.ArrayObject carried ? (object)carried.array : value;
        }

        /// <summary>
        /// An array is handed to the native call itself, and a call declared [In, Out] copies
        /// what it wrote back into it, so nothing is left to do here.
        /// </summary>
        public static void marshalPInvokeObjectFromUrt(java.lang.Object value)
        {
        }

        public static object marshalToSystemObjectArray(java.lang.Object[] values)
        {
            return values;
        }

        public static string marshalToSystemString(java.lang.String value)
        {
            return value;
        }

        public static string[] marshalToSystemString(java.lang.String[] values)
        {
            return values == null ? null : Array.ConvertAll(values, value => (string)value);
        }
    }
}

namespace com.ms.vjsharp.util
{
    public static class Utilities
    {
        /// <summary>
        /// Java's narrowing of a double to an int: toward zero, NaN to 0, out of range to the
        /// nearest end of the range.
        /// </summary>
        public static int doubleToInt(double value)
        {
            if (double.IsNaN(value))
                return 0;
            return value >= int.MaxValue ? int.MaxValue : value <= int.MinValue ? int.MinValue : (int)value;
        }
    }
}

namespace com.ms.dll
{
    /// <summary>
    /// A method that native code calls back. The delegate made by createCallbackHelper is kept as
    /// long as this object lives, since native code may call it at any later time.
    /// </summary>
    public abstract class Callback : java.lang.Object
    {
        private Delegate urtCallback;

        public abstract void callback();

        public abstract Delegate createCallbackHelper();

        public Delegate getUrtCallback()
        {
            return urtCallback ??= createCallbackHelper();
        }
    }

    public static class DllLib
    {
        public static java.lang.String ptrToString(int pointer)
        {
            return Marshal.PtrToStringAnsi(new IntPtr(pointer));
        }
    }
}

namespace com.ms.win32
{
    /// <summary>The J# library's Windows calls; the program names the namespace and uses none.</summary>
    internal static class NamespaceMarker
    {
    }
}
