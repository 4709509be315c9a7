@echo off
rem Nahrada za simulator MULTI-3 (program pro DOS, ktery tu neni): zapise sve jmeno,
rem zadany GVD a jeho obsah do SPUSTENO.TXT ve sve slozce a zavre DOSBox.
echo MULTI-3 %1 > SPUSTENO.TXT
type %1 >> SPUSTENO.TXT
exit
