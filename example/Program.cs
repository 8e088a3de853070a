// Plays Unity's part: a block in, GetBuffer out.
using System.Linq;
using System.Reflection;

var bridge = new LaspInternalBridge();
typeof(LaspInternalBridge).GetTypeInfo().GetDeclaredMethod("OnAudioFilterRead")
    .Invoke(bridge, new object[] { args.Skip(1).Select(float.Parse).ToArray(), 1 });
var destination = new float[int.Parse(args[0])];
bridge.GetBuffer(destination);
System.Console.WriteLine(string.Join(" ", destination));
