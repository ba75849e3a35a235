#!/bin/sh
# Stand-in setup for SyncMerkez's SQL Server: creates, through the SQL Server stand-in's loader, the sync
# database (from the program's Updates script), the Mikro system and company (code 01) databases and the Enpos and Genius3
# POS databases from the schema files beside this script. No data is loaded. Run it once on an empty data folder;
# arguments go to the stand-in (e.g. --data DIR).
set -e
cd "$(dirname "$0")/../.."
SQLSERVER="${SQLSERVER:-dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll} $*"
D=stubs/Databases
# The sync database gets the program's own update script (FrmAnaForm re-applies it on every start): the settings
# and users it seeds are read before the login.
$SQLSERVER --load DINAMIK_MIKRO33_SYNC 002_SyncMerkez/src/Resources/Updates.sql
$SQLSERVER --load MikroDB_V16 $D/MikroSystem.sql
$SQLSERVER --load MikroDB_V16_01 $D/MikroCompany.sql
$SQLSERVER --load ENPOS $D/Enpos.sql
$SQLSERVER --load GENIUS3 $D/Genius3.sql
