namespace PB_Menu.SystemOptimization.Scripts
{
    // The wizard's PowerShell scripts. They hold no double quotes: the elevated run passes them
    // inside a quoted argument and turns double quotes into single ones.

    /// <summary>
    /// Removes pre-installed store apps (games, trials, news and feedback apps) for all users and
    /// from the image new users get.
    /// </summary>
    public class DebloatScript : IScript
    {
        public string ScriptBlock => @"
$apps = @('Microsoft.BingNews', 'Microsoft.BingWeather', 'Microsoft.GetHelp', 'Microsoft.Getstarted',
    'Microsoft.MicrosoftSolitaireCollection', 'Microsoft.MicrosoftOfficeHub', 'Microsoft.People',
    'Microsoft.SkypeApp', 'Microsoft.WindowsFeedbackHub', 'Microsoft.XboxApp', 'Microsoft.XboxGamingOverlay',
    'Microsoft.ZuneMusic', 'Microsoft.ZuneVideo', 'Microsoft.549981C3F5F10')
foreach ($app in $apps) {
    Write-Output ('Removing ' + $app)
    Get-AppxPackage -Name $app -AllUsers | Remove-AppxPackage -AllUsers -ErrorAction SilentlyContinue
    Get-AppxProvisionedPackage -Online | Where-Object DisplayName -EQ $app | Remove-AppxProvisionedPackage -Online -ErrorAction SilentlyContinue | Out-Null
}
Write-Output 'Debloat finished'";
    }

    /// <summary>
    /// Uninstalls OneDrive, removes its folders and keeps Windows from installing it again.
    /// </summary>
    public class OneDriveRemovalScript : IScript
    {
        public string ScriptBlock => @"
Write-Output 'Stopping OneDrive'
Stop-Process -Name OneDrive -Force -ErrorAction SilentlyContinue
$setup = Join-Path $env:SystemRoot 'SysWOW64\OneDriveSetup.exe'
if (-not (Test-Path $setup)) { $setup = Join-Path $env:SystemRoot 'System32\OneDriveSetup.exe' }
if (Test-Path $setup) {
    Write-Output 'Uninstalling OneDrive'
    Start-Process $setup '/uninstall' -Wait
}
Write-Output 'Removing the OneDrive folders'
Remove-Item -Path (Join-Path $env:USERPROFILE 'OneDrive'), (Join-Path $env:LOCALAPPDATA 'Microsoft\OneDrive'), (Join-Path $env:ProgramData 'Microsoft OneDrive') -Recurse -Force -ErrorAction SilentlyContinue
New-Item -Path 'HKLM:\SOFTWARE\Policies\Microsoft\Windows\OneDrive' -Force | Out-Null
Set-ItemProperty -Path 'HKLM:\SOFTWARE\Policies\Microsoft\Windows\OneDrive' -Name DisableFileSyncNGSC -Value 1
Write-Output 'OneDrive removed'";
    }

    /// <summary>
    /// Stops telemetry and Xbox services, turns data collection off, takes Widgets and Chat off
    /// the taskbar and disables the scheduled defragmentation. Needs a restart.
    /// </summary>
    public class SystemOptimizationsScript : IScript
    {
        public string ScriptBlock => @"
$services = @('DiagTrack', 'dmwappushservice', 'XblAuthManager', 'XblGameSave', 'XboxNetApiSvc', 'XboxGipSvc')
foreach ($service in $services) {
    Write-Output ('Disabling service ' + $service)
    Stop-Service -Name $service -Force -ErrorAction SilentlyContinue
    Set-Service -Name $service -StartupType Disabled -ErrorAction SilentlyContinue
}
Write-Output 'Turning data collection off'
New-Item -Path 'HKLM:\SOFTWARE\Policies\Microsoft\Windows\DataCollection' -Force | Out-Null
Set-ItemProperty -Path 'HKLM:\SOFTWARE\Policies\Microsoft\Windows\DataCollection' -Name AllowTelemetry -Value 0
Write-Output 'Removing Widgets and Chat from the taskbar'
$advanced = 'HKCU:\Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced'
Set-ItemProperty -Path $advanced -Name TaskbarDa -Value 0 -ErrorAction SilentlyContinue
Set-ItemProperty -Path $advanced -Name TaskbarMn -Value 0 -ErrorAction SilentlyContinue
Write-Output 'Disabling scheduled defragmentation'
Disable-ScheduledTask -TaskPath '\Microsoft\Windows\Defrag\' -TaskName 'ScheduledDefrag' -ErrorAction SilentlyContinue | Out-Null
Write-Output 'System optimizations applied'";
    }
}
