<?xml version="1.0" encoding="utf-8"?>
<root xmlns="http://vulcan.edu.pl" Typ="Arkusz">
  <Inwentaryzacja DBID="1" Numer="INW/1/2026" Rozpoczeto="2026-11-02T08:00:00" Uwagi="" />
  <Arkusz DBID="4" Numer="A/4" Rodzaj="pełna" Sposob="spis z natury" Odpowiedzialni="Anna Kowalska" Uwagi="">
    <Pozycja DBID="201" LP="1" StanStwierdzony="2" StanKsiegowy="2" Numeracja="1" NumerLicznik="4" NumerInwentarzowy="S/000004/26" Indeks="BIU" Nazwa="Biurko" PomieszczeniePrzed="11" PomieszczeniePo="11" Ksiega="1" KodKreskowy="2001" Odpowiedzialni="Anna Kowalska" Rozchodowano="0" Przychodowano="0" Cena="450.00" Zmiana="false" />
  </Arkusz>
</root>
