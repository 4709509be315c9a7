@echo off
rem Nahrada za simulator GORDIKON (program pro DOS, ktery tu neni): zapise sve jmeno,
rem zadany GVD a jeho obsah do SPUSTENO.TXT ve sve slozce a zavre DOSBox.
echo GORDIKON %1 > SPUSTENO.TXT
type %1 >> SPUSTENO.TXT
exit
