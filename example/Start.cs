#:project ../src/Beretta_ARX160
// Does BepInEx's part: creates the plugin and calls its private Awake, as Unity does.
using System.Reflection;
using Fenralor.Beretta_ARX160;

// GetMethod gives null if Awake is renamed or public, so this throws.
typeof(Beretta_ARX160Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!
    .Invoke(new Beretta_ARX160Plugin(), null);
