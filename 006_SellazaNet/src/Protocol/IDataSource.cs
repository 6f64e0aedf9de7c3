/*
 * Generic interface exposing one Data event whose argument has type T.
 */
using System;

namespace Sellaza.Net.Protocol
{
    public interface IDataSource<T>
    {
        event EventHandler<T> Data;
    }
}
