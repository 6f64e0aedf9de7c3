/*
 * Reactive operators that turn raw received chunks into whole messages. CompletePackages splits
 * data events by sender and runs each sender's bytes through a packer the caller supplies. ChunkBy
 * and ProtoParse are two such packers: one cuts at a delimiter byte, and the other asks a parser
 * how long the next message is. Both keep leftover bytes between chunks, so message boundaries
 * need not match receive boundaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using Sellaza.Core;
using Sellaza.Log;

namespace Sellaza.Net
{
    public static class GenericProtocolExtensions
    {
        private static readonly ILog _log = LogManager.GetLog(typeof(GenericProtocolExtensions));

        public static IObservable<(EndPoint remoteEndPoint, byte[] bytes)> CompletePackages(
            this IObservable<NetEvent> packetsRaw, Func<IObservable<byte[]>, IObservable<byte[]>> bytePacker)
        {
            // Grouping by remote endpoint gives each sender its own packer pipeline, so partial
            // messages buffered for one peer never mix with another's; each result is tagged with
            // its group's endpoint.
            return packetsRaw
                .Where(p => p is DataClientNetEvent)
                .GroupBy(p => (p as DataClientNetEvent).RemoteEndPoint, p => (p as DataClientNetEvent).Bytes)
                .SelectMany(groupedBytes => bytePacker(groupedBytes)
                    .Select(b => (groupedBytes.Key, b)));
        }

        public static IObservable<byte[]> ChunkBy(this IObservable<byte[]> observable, byte delimiter)
        {
            // The buffer lives inside Create, so each subscription gets its own.
            return Observable.Create<byte[]>(
                observer =>
                {
                    bool gotInitalDelimiter = true;
                    var buffer = new List<byte>();
                    return observable.Subscribe(bytes =>
                    {
                        var from = 0;
                        var index = Array.IndexOf(bytes, delimiter);
                        while (index >= 0)
                        {
                            // Example with delimiter D and input [D,X,D]: the first pass emits an
                            // empty array and the second emits [D,X], while [D] stays buffered.
                            // Every chunk after the first therefore starts with the delimiter.
                            buffer.AddRange(new ArraySegment<byte>(bytes, from, index - from));
                            if (gotInitalDelimiter)
                            {
                                observer.OnNext(buffer.ToArray());
                            }
                            else
                            {
                                gotInitalDelimiter = true;
                            }

                            buffer.Clear();
                            from = index;
                            index = Array.IndexOf(bytes, delimiter, from + 1);
                        }

                        // The tail from the last delimiter onward is carried over to the next
                        // chunk.
                        if (gotInitalDelimiter)
                        {
                            buffer.AddRange(new ArraySegment<byte>(bytes, from, bytes.Length - from));
                        }
                    }, observer.OnError, observer.OnCompleted);
                });
        }

        public static IObservable<byte[]> ProtoParse(this IObservable<byte[]> observable, Func<byte[], int> parser)
        {
            // These are created once per call rather than once per subscription, so every
            // subscriber of the returned sequence shares them.
            var buffer = new List<byte>();
            var requestedByteCount = 0;

            // Parser contract: a positive result is the length of a complete message at the start
            // of the buffer. Zero means wait for more data, and a negative result is the number of
            // further bytes needed before asking again.
            IEnumerable<byte[]> ParseBuffer(byte[] bytes)
            {
                buffer.AddRange(bytes);
                // Arriving bytes pay down an outstanding request. Example: the parser returns -4,
                // so 4 bytes are requested. A 3-byte chunk leaves 1 and the parser is skipped, and
                // the next 2-byte chunk drives the count to -1 so the parser runs.
                requestedByteCount -= bytes.Length;

                for (; ; )
                {
                    while (requestedByteCount > 0)
                        // There is not enough data to call the parser 
                        yield break;

                    var _bytes = buffer.ToArray();
                    var count = parser(_bytes);
                    if (count > 0)
                    {
                        // The message is copied out so later buffer changes cannot alter it, then
                        // the loop tries to parse another message from what remains.
                        var result = new byte[count];
                        Buffer.BlockCopy(_bytes, 0, result, 0, count);

                        yield return result;

                        buffer.RemoveRange(0, count);
                        requestedByteCount = 0;
                        continue;
                    }

                    // A return of zero sets the request to 0, so the parser is called again once
                    // more data arrives.
                    requestedByteCount = -count;
                    if (count == 0)
                        yield break;
                }
            }

            return observable.SelectMany(ParseBuffer);
        }
    }
}
