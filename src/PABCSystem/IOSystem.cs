/*
 * Declares the I/O contract as one read overload per primitive type plus string, each filling the
 * caller's variable through ref, alongside peek, read_symbol, readln, write (including a raw
 * pointer overload) and writeln.
 */
namespace PABCSystem
{
    public interface IOSystem
    {
        int peek();

        char read_symbol();

        void read(ref int x);

        void read(ref double x);

        void read(ref char x);

        void read(ref string x);

        void read(ref byte x);

        void read(ref sbyte x);

        void read(ref short x);

        void read(ref ushort x);

        void read(ref uint x);

        void read(ref long x);

        void read(ref ulong x);

        void read(ref float x);

        void read(ref bool x);

        void readln();

        void write(object obj);

        unsafe void write(void* p);

        void writeln();
    }
}
