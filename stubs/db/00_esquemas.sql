-- Schemas of the central database that the program's SQL names.
CREATE SCHEMA pocketpc;
CREATE SCHEMA planilla;
CREATE SCHEMA sistemas;
CREATE SCHEMA funciones;
CREATE SCHEMA activos;
CREATE SCHEMA taller;
CREATE SCHEMA mayoreo;
CREATE SCHEMA seguimiento_requisiciones;
CREATE SCHEMA cambiosfiscales;
