using System;

namespace SmartLibrary.Example
{
    /// <summary>
    /// Runs one product's jobs: dotnet run --project 002_SmartLibrary/Example -- &lt;product&gt; &lt;config version&gt; &lt;folder&gt;
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("usage: Example <product> <config version> <folder>");
            return 1;
        }
    }
}
