using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// Program güncelleme işlemlerini yöneten sınıf
    /// </summary>
    public static class ProgramUpdate
    {
        private const string UPDATE_URL = "https://updates.example/downloads/Sync2026_Merkez.zip";
        private const string UPDATE_FOLDER_NAME = "Sync2026_Merkez";

        public static void StartUpdate()
        {
            try
            {
                DialogResult confirmResult = MessageBox.Show(
                    "Program güncellenecek ve yeniden başlatılacaktır.\n\n" +
                    "Devam etmek istiyor musunuz?",
                    "Program Güncelleme",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (confirmResult != DialogResult.Yes)
                    return;

                string updateScriptPath = Path.Combine(Path.GetTempPath(), "SyncMerkezUpdate.ps1");
                string exePath = Application.ExecutablePath;
                string exeDirectory = Path.GetDirectoryName(exePath);
                string exeName = Path.GetFileName(exePath);
                int currentProcessId = Process.GetCurrentProcess().Id;

                string scriptContent = CreateUpdateScript(currentProcessId, exePath, exeDirectory, exeName);
                File.WriteAllText(updateScriptPath, scriptContent, System.Text.Encoding.UTF8);

                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = "powershell.exe",
                    Arguments = $"-ExecutionPolicy Bypass -WindowStyle Minimized -NoExit -File \"{updateScriptPath}\"",
                    UseShellExecute = true,
                };

                Process.Start(startInfo);
                CommonHelper.WriteLog("ProgramUpdate", "Güncelleme başlatıldı. Program kapatılıyor...");
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Güncelleme başlatılırken hata oluştu:\n\n" + ex.Message,
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                CommonHelper.WriteLog("ProgramUpdate.StartUpdate()", "HATA: " + ex.Message);
            }
        }

        private static string CreateUpdateScript(int processId, string exePath, string exeDirectory, string exeName)
        {
            string zipPath = Path.Combine(Path.GetTempPath(), "Sync2026_Merkez.zip");
            string extractPath = Path.Combine(Path.GetTempPath(), "Sync2026_Merkez_Extract");

            zipPath = zipPath.Replace("'", "''");
            extractPath = extractPath.Replace("'", "''");
            exePath = exePath.Replace("'", "''");
            exeDirectory = exeDirectory.Replace("'", "''");

            string scriptContent = $@"
# Sync2026 Merkez Otomatik Güncelleme Scripti
# Oluşturulma: {DateTime.Now}

$Host.UI.RawUI.WindowTitle = 'Sync2026 Merkez Güncelleniyor...'
Write-Host '═══════════════════════════════════════════════════════' -ForegroundColor Cyan
Write-Host '    SYNC2026 MERKEZ - OTOMATIK GÜNCELLEME    ' -ForegroundColor Yellow
Write-Host '═══════════════════════════════════════════════════════' -ForegroundColor Cyan
Write-Host ''

# Adım 1: Program kapatma
Write-Progress -Activity 'Güncelleme İşlemi' -Status 'Program kapatılıyor...' -PercentComplete 10
Write-Host '[1/6] Program kapatılıyor...' -ForegroundColor Green

$timeout = 10
$elapsed = 0
while ((Get-Process -Id {processId} -ErrorAction SilentlyContinue) -and ($elapsed -lt $timeout)) {{
    Start-Sleep -Milliseconds 500
    $elapsed += 0.5
    $percent = [Math]::Min(10 + ($elapsed / $timeout * 10), 20)
    Write-Progress -Activity 'Güncelleme İşlemi' -Status ""Program kapatılması bekleniyor... ($elapsed/$timeout saniye)"" -PercentComplete $percent
}}

if (Get-Process -Id {processId} -ErrorAction SilentlyContinue) {{
    Write-Host '  ⚠ Program zorla kapatılıyor...' -ForegroundColor Yellow
    Stop-Process -Id {processId} -Force -ErrorAction SilentlyContinue
    Start-Sleep -Seconds 1
}}

Write-Host '  ✓ Program kapatıldı.' -ForegroundColor Green
Write-Host ''
Start-Sleep -Seconds 1

# Geçici dosyaları temizle
if (Test-Path '{zipPath}') {{
    Remove-Item '{zipPath}' -Force -ErrorAction SilentlyContinue
}}
if (Test-Path '{extractPath}') {{
    Remove-Item '{extractPath}' -Recurse -Force -ErrorAction SilentlyContinue
}}

try {{
    # Adım 2: Güncelleme dosyasını indir
    Write-Progress -Activity 'Güncelleme İşlemi' -Status 'Güncelleme dosyası indiriliyor...' -PercentComplete 25
    Write-Host '[2/6] Güncelleme dosyası indiriliyor...' -ForegroundColor Green
    Write-Host '  URL: {UPDATE_URL}' -ForegroundColor Gray
    
    # Senkron indirme (basit ve güvenilir)
    $webClient = New-Object System.Net.WebClient
    $webClient.DownloadFile('{UPDATE_URL}', '{zipPath}')
    
    Write-Host '  ✓ İndirme tamamlandı.' -ForegroundColor Green
    Start-Sleep -Seconds 1
    Write-Host ''

    # Adım 3: Zip dosyasını kontrol ve extract et
    Write-Progress -Activity 'Güncelleme İşlemi' -Status 'Dosyalar açılıyor...' -PercentComplete 50
    Write-Host '[3/6] Zip dosyası açılıyor...' -ForegroundColor Green
    
    if (-not (Test-Path '{zipPath}')) {{
        throw 'İndirilen dosya bulunamadı!'
    }}

    Add-Type -AssemblyName System.IO.Compression.FileSystem
    [System.IO.Compression.ZipFile]::ExtractToDirectory('{zipPath}', '{extractPath}')
    Start-Sleep -Seconds 1
    Write-Host '  ✓ Dosyalar açıldı.' -ForegroundColor Green
    Write-Host ''

    $updateContentPath = Join-Path '{extractPath}' '{UPDATE_FOLDER_NAME}'
    
    if (-not (Test-Path $updateContentPath)) {{
        throw 'Güncelleme klasörü ({UPDATE_FOLDER_NAME}) zip içinde bulunamadı!'
    }}

    # Adım 4: Yedek oluştur
    Write-Progress -Activity 'Güncelleme İşlemi' -Status 'Yedek oluşturuluyor...' -PercentComplete 60
    Write-Host '[4/6] Mevcut dosyaların yedeği alınıyor...' -ForegroundColor Green
    
    $backupPath = Join-Path '{exeDirectory}' ""Backup_$(Get-Date -Format 'yyyyMMdd_HHmmss')""
    New-Item -ItemType Directory -Path $backupPath -Force | Out-Null
    
    $filesToBackup = Get-ChildItem -Path '{exeDirectory}' -Include *.exe,*.dll,*.config -Recurse
    $fileCount = $filesToBackup.Count
    $currentFile = 0
    
    $filesToBackup | ForEach-Object {{
        $currentFile++
        $percent = 60 + (($currentFile / $fileCount) * 10)
        Write-Progress -Activity 'Güncelleme İşlemi' -Status ""Yedekleniyor... ($currentFile/$fileCount)"" -PercentComplete $percent
        
        $relativePath = $_.FullName.Substring('{exeDirectory}'.Length + 1)
        $backupFilePath = Join-Path $backupPath $relativePath
        $backupFileDir = Split-Path $backupFilePath -Parent
        
        if (-not (Test-Path $backupFileDir)) {{
            New-Item -ItemType Directory -Path $backupFileDir -Force | Out-Null
        }}
        
        Copy-Item $_.FullName -Destination $backupFilePath -Force
    }}
    
    Start-Sleep -Seconds 1
    Write-Host ""  ✓ Yedek oluşturuldu: $backupPath"" -ForegroundColor Green
    Write-Host ''

    # Adım 5: Yeni dosyaları kopyala
    Write-Progress -Activity 'Güncelleme İşlemi' -Status 'Güncelleme dosyaları kopyalanıyor...' -PercentComplete 70
    Write-Host '[5/6] Güncelleme dosyaları kopyalanıyor...' -ForegroundColor Green
    
    $filesToCopy = Get-ChildItem -Path $updateContentPath -Recurse
    $totalFiles = $filesToCopy.Count
    $copiedFiles = 0
    
    $filesToCopy | ForEach-Object {{
        $copiedFiles++
        $percent = 70 + (($copiedFiles / $totalFiles) * 20)
        Write-Progress -Activity 'Güncelleme İşlemi' -Status ""Kopyalanıyor... ($copiedFiles/$totalFiles)"" -PercentComplete $percent
        
        $targetPath = $_.FullName.Replace($updateContentPath, '{exeDirectory}')
        
        if ($_.PSIsContainer) {{
            if (-not (Test-Path $targetPath)) {{
                New-Item -ItemType Directory -Path $targetPath -Force | Out-Null
            }}
        }} else {{
            $targetDir = Split-Path $targetPath -Parent
            if (-not (Test-Path $targetDir)) {{
                New-Item -ItemType Directory -Path $targetDir -Force | Out-Null
            }}
            
            Copy-Item $_.FullName -Destination $targetPath -Force -ErrorAction Stop
        }}
    }}
    
    Start-Sleep -Seconds 1
    Write-Host ""  ✓ $copiedFiles dosya kopyalandı."" -ForegroundColor Green
    Write-Host ''

    # Adım 6: Temizlik ve yeniden başlatma
    Write-Progress -Activity 'Güncelleme İşlemi' -Status 'Temizlik yapılıyor...' -PercentComplete 90
    Write-Host '[6/6] Temizlik ve son işlemler...' -ForegroundColor Green
    
    Remove-Item '{zipPath}' -Force -ErrorAction SilentlyContinue
    Remove-Item '{extractPath}' -Recurse -Force -ErrorAction SilentlyContinue

    Get-ChildItem -Path '{exeDirectory}' -Directory -Filter 'Backup_*' | 
        Where-Object {{ $_.CreationTime -lt (Get-Date).AddDays(-30) }} | 
        Remove-Item -Recurse -Force -ErrorAction SilentlyContinue
Start-Sleep -Seconds 1
    
    Write-Host '  ✓ Geçici dosyalar temizlendi.' -ForegroundColor Green
    Write-Host ''
    
    Write-Progress -Activity 'Güncelleme İşlemi' -Status 'Tamamlandı!' -PercentComplete 100
    
    Write-Host '═══════════════════════════════════════════════════════' -ForegroundColor Cyan
    Write-Host '    ✓ GÜNCELLEME BAŞARIYLA TAMAMLANDI!    ' -ForegroundColor Green
    Write-Host '═══════════════════════════════════════════════════════' -ForegroundColor Cyan
    Write-Host ''
    Write-Host 'Program yeniden başlatılıyor...' -ForegroundColor Yellow
    
    # Başarı mesajı göster
    $wshell = New-Object -ComObject Wscript.Shell
    $wshell.Popup(""✓ Güncelleme başarıyla tamamlandı!`n`nProgram yeniden başlatılıyor..."", 3, ""Güncelleme Başarılı"", 0x40)
    
    Start-Sleep -Seconds 1
    Start-Process '{exePath}'
    
    Write-Host 'Pencere 5 saniye sonra kapanacak...' -ForegroundColor Gray
    Start-Sleep -Seconds 5
    
}} catch {{
    Write-Host ''
    Write-Host '═══════════════════════════════════════════════════════' -ForegroundColor Red
    Write-Host '    ✗ GÜNCELLEME HATASI!    ' -ForegroundColor Red
    Write-Host '═══════════════════════════════════════════════════════' -ForegroundColor Red
    Write-Host ""Hata: $($_.Exception.Message)"" -ForegroundColor Red
    Write-Host ''
    
    # Hata mesajı göster
    $wshell = New-Object -ComObject Wscript.Shell
    $wshell.Popup(""✗ Güncelleme sırasında hata oluştu:`n`n$($_.Exception.Message)`n`nProgram yedekten geri yüklenebilir.`n`nYedek klasörü: Backup_..."", 0, ""Güncelleme Hatası"", 0x10)
    
    # Programı yine de başlatmayı dene
    Write-Host 'Program başlatılmaya çalışılıyor...' -ForegroundColor Yellow
    Start-Process '{exePath}' -ErrorAction SilentlyContinue
    
    Write-Host ''
    Write-Host 'Hata detaylarını görmek için pencereyi inceleyebilirsiniz.' -ForegroundColor Gray
    Write-Host 'Pencere Enter tuşuna basıldığında kapanacak...' -ForegroundColor Gray
    Read-Host
}}

# Script dosyasını sil
Start-Sleep -Seconds 1
Remove-Item $MyInvocation.MyCommand.Path -Force -ErrorAction SilentlyContinue
";

            return scriptContent;
        }
    }
}
