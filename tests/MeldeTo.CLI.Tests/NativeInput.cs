/*
 * Writes native objects into buffers the caller supplies, at the byte offsets the tested
 * conversions read. Strings come from Module1 constructors and assigners. Url hand-links a query
 * tree, and the push helpers build one element in a stack buffer. push_back copies that element
 * into a vector, and the staging element is then destroyed, so the caller keeps ownership of what
 * it passed in.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeTo.CLI.Tests
{
    // Builds native input the way the assembly does, through Module1's own allocation, string,
    // URL-component and container members.
    internal static unsafe class NativeInput
    {
        public static std.NarrowString* Text(void* at, string text)
        {
            // AssignNarrowString copies the bytes, so the ANSI block is needed only for the call
            // and is freed in finally even if the call throws.
            IntPtr bytes = Marshal.StringToHGlobalAnsi(text);
            try
            {
                // The target is constructed empty before the assignment, and the target pointer is
                // returned.
                return Module1.AssignNarrowString(Module1.ConstructEmptyNarrowString((std.NarrowString*)at), (sbyte*)bytes);
            }
            finally
            {
                Marshal.FreeHGlobal(bytes);
            }
        }

        public static void WideText(void* at, string text)
        {
            // Pinning holds the chars in place, and their count, not a terminator, sets how many
            // are copied.
            fixed (char* chars = text)
            {
                Module1.CopyConstructWideString((std.WideString*)at, chars, (uint)text.Length);
            }
        }

        /// <summary>
        /// Query keys come in ascending order; each node is linked as the right child of the one before.
        /// </summary>
        public static GalretiaNetworking.UrlComponents* Url(void* at, int scheme, string host, string path, int port, params string[] query)
        {
            // Layout: scheme at 0, host at 4, path at 28, port at 52, query head pointer at 56 and
            // map size at 60.
            byte* p = (byte*)at;
            *(int*)p = scheme;
            WideText(p + 4, host);
            WideText(p + 28, path);
            *(int*)(p + 52) = port;
            int* head = *(int**)Module1.ConstructQueryMap((std.QueryMap*)(p + 56));
            int* parent = head;
            // One 48-byte key/value pair is reused because the node takes its own copy, after
            // which both wide strings are destroyed.
            byte* pair = stackalloc byte[48];
            for (int i = 0; i < query.Length; i += 2)
            {
                WideText(pair, query[i]);
                WideText(pair + 24, query[i + 1]);
                int* node = (int*)Module1.BuyStringTreeNodeWithHead(null, (int)head, (std.StringTreeValue*)pair);
                Module1.DestroyWideString((std.WideString*)pair);
                Module1.DestroyWideString((std.WideString*)(pair + 24));
                // The first node becomes root and leftmost, and each later node becomes the
                // previous node's right child. Every new node is the rightmost. For keys a, b, c
                // the root is a, a.right is b and b.right is c.
                node[1] = (int)parent;
                if (parent == head)
                {
                    head[1] = head[0] = (int)node;
                }
                else
                {
                    parent[2] = (int)node;
                }
                head[2] = (int)node;
                parent = node;
                *(int*)(p + 60) += 1;
            }
            return (GalretiaNetworking.UrlComponents*)at;
        }

        public static void PushServiceUrl(std.ServiceUrlVector* vector, GalretiaNetworking.UrlComponents* url, string match, string availability, string allowType)
        {
            // ServiceURL: UrlComponents in the first 64 bytes, then match, availability and
            // allow-type strings at 64, 88 and 112.
            byte* service = stackalloc byte[136];
            Module1.CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)service, url);
            Text(service + 64, match);
            Text(service + 88, availability);
            Text(service + 112, allowType);
            Module1.push_back(vector, (MeldeTo.ServiceURL*)service);
            Module1.DestroyServiceUrl((MeldeTo.ServiceURL*)service);
        }

        public static void PushMigrationUrl(std.MigrationUrlVector* vector, long ticks, string url)
        {
            byte* migration = stackalloc byte[32];
            // A MigrationUrl is 32 bytes, with the time at 0 and the narrow URL string at 8, and
            // only that string needs freeing afterwards.
            Module1.ConstructMigrationUrl((MeldeTo.MigrationUrl*)migration);
            *(long*)migration = ticks;
            Text(migration + 8, url);
            Module1.push_back(vector, (MeldeTo.MigrationUrl*)migration);
            Module1.DestroyString((std.NarrowString*)(migration + 8));
        }

        /// <summary>
        /// A shared pointer to a store, made as ConstructGacsStorePtr makes it.
        /// </summary>
        public static int* SharedStore()
        {
            // unique holds the address of a 4-byte allocation and is passed by address as the
            // unique pointer. The 8-byte block receives the shared pointer and is returned to the
            // caller.
            int unique = (int)Module1.@new(4u);
            int* shared = (int*)Module1.@new(8u);
            Module1.ConstructGacsStorePtr((std.GacsStorePtr*)shared, (std.GacsStoreUniquePtr*)&unique);
            return shared;
        }
    }
}
