/* Sustituto del carthdr.h de la plantilla del kit de NeoGeo Pocket: cabecera del cartucho */
#ifndef CARTHDR_H
#define CARTHDR_H

const char CartTitle[12] = "MAIN        ";

#endif
