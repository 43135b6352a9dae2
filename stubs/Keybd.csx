// Stand-in for the handheld's program-button keys: puts HKCU ControlPanel\Keybd\App1..App11,
// value UserAssignApplication, into Mono's registry where they are absent (made-up assignments).
// Run: csharp stubs/Keybd.csx
using Microsoft.Win32;
for (int i = 1; i < 12; i++)
{
    RegistryKey key = Registry.CurrentUser.CreateSubKey("ControlPanel\\Keybd\\App" + i);
    if (key.GetValue("UserAssignApplication") == null)
        key.SetValue("UserAssignApplication", "\\Windows\\App" + i + ".exe");
    key.Close();
}
