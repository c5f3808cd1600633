using System;
using System.Linq;

namespace PridaVia.Views.DataParsing
{
    /// <summary>
    /// Delegate for callback passing data back from native backup library
    /// </summary>
    /// <param name="dataptrout">pointer to data </param>
    /// <param name="bufferlen">size of backup/write data </param>
    /// <returns>1 on success</returns>
    public delegate int GetDumpStringDelegate(IntPtr dataptrout, int bufferlen);
    /// <summary>
    /// Delegate to pass messages back and forth
    /// </summary>
    /// <param name="dataptr">pointer to data </param>
    /// <param name="size">size of buffer </param>
    /// <returns>true on success</returns>
    public delegate bool SetMessageDelegate(IntPtr dataptr, int size);
}
