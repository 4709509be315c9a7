@echo off
rem Nahrada za simulator MULTI-1 (program pro DOS, ktery tu neni): zapise sve jmeno,
rem zadany GVD a jeho obsah do SPUSTENO.TXT ve sve slozce a zavre DOSBox.
echo MULTI-1 %1 > SPUSTENO.TXT
type %1 >> SPUSTENO.TXT
exit
