// Stand-in for AnyDesk, the remote-support program that SignIt writes to a temp file and starts.
// The real program can't be had here: this one only says what it stands for.
using System;

static class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine("AnyDesk stand-in: a technician would now take over this desktop for remote support.");
    }
}
