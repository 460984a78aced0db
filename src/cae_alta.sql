-- CAE_ALTA: schema of the tables that the cursors of cae_alta, loadcontext and prcvalidarutcaes use,
-- and the sample company of this installation. PostgreSQL; run it on an empty database.

CREATE TABLE empresa (
   empresaid               bigint       NOT NULL,
   empresanombre           varchar(100) NOT NULL,
   empresarut              bigint       NOT NULL,
   empresacaesporsucursal  char(1)      NOT NULL,
   CONSTRAINT empresa_pk PRIMARY KEY (empresaid)
);

CREATE TABLE sucursal (
   empresaid               bigint       NOT NULL,
   sucursalid              smallint     NOT NULL,
   sucursalcoddgisuc       smallint     NOT NULL,
   sucursalnombre          varchar(100) NOT NULL,
   CONSTRAINT sucursal_pk PRIMARY KEY (empresaid, sucursalid),
   CONSTRAINT sucursal_empresa_fk FOREIGN KEY (empresaid) REFERENCES empresa (empresaid)
);

-- caeserie sorts byte-wise, as the code compares it (StringUtil.StrCmp) when browsing in key order.
CREATE TABLE caes (
   empresaid               bigint       NOT NULL,
   caeruce                 bigint       NOT NULL,
   caetcfe                 smallint     NOT NULL,
   caeserie                varchar(2)   COLLATE "C" NOT NULL,
   caednro                 integer      NOT NULL,
   caehnro                 integer      NOT NULL,
   caena                   bigint       NOT NULL,
   caefa                   date         NOT NULL,
   caefvd                  date         NOT NULL,
   caeuas                  integer      NOT NULL,
   caeestado               varchar(1)   NOT NULL,
   caeavisovencido         smallint     NOT NULL,
   caeproximovencimiento   smallint     NOT NULL,
   caefinalizandonumerador smallint     NOT NULL,
   caesincronizado         boolean,
   caescaeespecial         smallint,
   caescausalcaeesp        smallint,
   caesucursaldgicod       smallint,
   caefmapago              smallint,
   caeestaciontrabajo      varchar(40),
   CONSTRAINT caes_pk PRIMARY KEY (empresaid, caeruce, caetcfe, caeserie, caednro),
   CONSTRAINT caes_empresa_fk FOREIGN KEY (empresaid) REFERENCES empresa (empresaid)
);

-- CAES asignados: the ranges of a CAE assigned to each installation.
CREATE TABLE caescaesasign (
   empresaid                  bigint       NOT NULL,
   caeruce                    bigint       NOT NULL,
   caetcfe                    smallint     NOT NULL,
   caeserie                   varchar(2)   COLLATE "C" NOT NULL,
   caednro                    integer      NOT NULL,
   caeempresainstalacionid    varchar(200) NOT NULL,
   caeinstalaciondnumero      integer      NOT NULL,
   caeinstalacionhnumero      integer      NOT NULL,
   caeinstalacionuas          integer      NOT NULL,
   caeinstalacionsincronizado boolean,
   CONSTRAINT caescaesasign_pk PRIMARY KEY (empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero),
   CONSTRAINT caescaesasign_caes_fk FOREIGN KEY (empresaid, caeruce, caetcfe, caeserie, caednro)
      REFERENCES caes (empresaid, caeruce, caetcfe, caeserie, caednro)
);

-- Numbers of a CAE already used; while a CAE has any, it cannot be deleted.
CREATE TABLE caesutilizados (
   empresaid               bigint       NOT NULL,
   caeruce                 bigint       NOT NULL,
   caetcfe                 smallint     NOT NULL,
   caeserie                varchar(2)   COLLATE "C" NOT NULL,
   caednro                 integer      NOT NULL,
   caeutilizadofecha       date         NOT NULL,
   caeutilizadonro         integer      NOT NULL,
   CONSTRAINT caesutilizados_pk PRIMARY KEY (empresaid, caeruce, caetcfe, caeserie, caednro, caeutilizadofecha, caeutilizadonro),
   CONSTRAINT caesutilizados_caes_fk FOREIGN KEY (empresaid, caeruce, caetcfe, caeserie, caednro)
      REFERENCES caes (empresaid, caeruce, caetcfe, caeserie, caednro)
);

-- The company of this installation: its CAEs are per branch.
INSERT INTO empresa (empresaid, empresanombre, empresarut, empresacaesporsucursal)
   VALUES (1, 'Empresa de ejemplo S.A.', 211234560018, 'S');

INSERT INTO sucursal (empresaid, sucursalid, sucursalcoddgisuc, sucursalnombre)
   VALUES (1, 1, 1, 'Casa Central'),
          (1, 2, 2, 'Sucursal Pocitos');
