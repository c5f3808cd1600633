/*
 * Formats a byte count with a 1024-based unit suffix, either as a whole number or with two
 * decimals; the sign of the input is dropped.
 */
using System;

namespace PridaVia.Views
{
// Class to convert bytes to kB, MB, and GB
 static class ConvertSize 
{ 
   static string[] suf = {"B", "KB", "MB", "GB", "TB", "PB", "EB"}; 
   static void CalculateFinalNumberAndPlacement(long bytes, 
   out double num, out int place) 
   { 
     bytes = Math.Abs(bytes); //Make sure it is a positive value 
     // Example: 1536 gives floor(log1024 1536) = 1 and num 1.5, printed as "2 KB" or "1.50 KB";
     // zero is special-cased because its logarithm is negative infinity.
     place = (bytes == 0) ? (0) : 
     Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024))); 
     num = Math.Round(bytes / Math.Pow(1024, place), 2); 
     return; 
    } 

    public static string ToIntegerString(long bytes) 
    { 
     double num;
     int place;
     CalculateFinalNumberAndPlacement(bytes, out num, out place); 
     return String.Format("{0:0} {1}", num, suf[place]);
    } 

    public static string ToDecimalString(long bytes) 
    { 
     double num;
     int place;
     CalculateFinalNumberAndPlacement(bytes, out num, out place); 
     return String.Format("{0:0.00} {1}", num, suf[place]);
    } 
} 

}
