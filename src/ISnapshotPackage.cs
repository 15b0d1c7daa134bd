/*
 * Gives access to a snapshot package at a path as named parts. Each part is read as a Stream
 * through the indexer, Write stores an object under a name, and Delete removes parts. ForRead and
 * Reloading report how the package was opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Quest.Compare.General.SysInterfaces;


namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <remarks>
    /// Document Management API
    /// Microsoft .NET Framework 2.0 Package API
    /// </remarks>
    public interface ISnapshotPackage : IDisposable
    {
        /// <summary>
        /// The package is IDisposable, so its owner releases it with Dispose or a using block.
        /// </summary>
        bool ForRead { get; }
        //--------------------------------------------------------------
        bool Reloading { get; }
        //--------------------------------------------------------------
        string Path { get; }
        //--------------------------------------------------------------
        List<string> Parts { get; }
        //--------------------------------------------------------------
        Stream this[string part] { get; }
        //--------------------------------------------------------------
        void Delete(string parts);
        //--------------------------------------------------------------
        void Write(string name, object o);
    }
}
