:: Sustituto del compile.bat de la plantilla del kit de NeoGeo Pocket
@echo off
set "emuPath="
set romName=main.ngp
make
if errorlevel 1 goto fin
"%emuPath%" %romName%
:fin
