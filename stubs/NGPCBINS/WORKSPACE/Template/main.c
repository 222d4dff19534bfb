/* Sustituto del main.c de la plantilla del kit de NeoGeo Pocket */
#include "carthdr.h"

void main(void)
{
    while (1)
    {
    }
}
