set -e
mcs -r:System.Windows.Forms -out:RestorePTP.exe src/*.cs
echo '{745a17a0-74d3-11d0-b6fe-00a0c90f57da} Disabled HID_DEVICE_UP:000D_U:000E' > test_devices
rm -f Log_RestorePTP.txt
PNP_DEVICES=test_devices PATH=stubs:$PATH mono RestorePTP.exe
grep -q '} Started ' test_devices
grep -q '0005  , RESULT:False' Log_RestorePTP.txt
grep -q '000E  , RESULT:True' Log_RestorePTP.txt
echo '1 passed, 0 failed'
