<?xml version="1.0" encoding="utf-8"?>
<root xmlns="http://vulcan.edu.pl" Typ="Arkusz">
  <Inwentaryzacja DBID="1" Numer="INW/1/2026" Rozpoczeto="2026-11-02T08:00:00" Uwagi="" />
  <Arkusz DBID="3" Numer="A/3" Rodzaj="pełna" Sposob="spis z natury" Odpowiedzialni="Jan Nowak" Uwagi="">
    <Pozycja DBID="101" LP="1" StanStwierdzony="0" StanKsiegowy="1" Numeracja="1" NumerLicznik="5" NumerInwentarzowy="S/000005/26" Indeks="KRZ" Nazwa="Krzesło" PomieszczeniePrzed="10" PomieszczeniePo="10" Ksiega="1" NumerFabryczny="F-1" KodKreskowy="1001" Odpowiedzialni="Jan Nowak" Rozchodowano="0" Przychodowano="0" Cena="120.50" Zmiana="false" />
    <Pozycja DBID="102" LP="2" StanStwierdzony="0" StanKsiegowy="0" Numeracja="1" NumerLicznik="6" NumerInwentarzowy="S/000006/26" Indeks="BIU" Nazwa="-----" PomieszczeniePrzed="10" PomieszczeniePo="11" Ksiega="2" NumerFabryczny="B-2" KodKreskowy="1002" Odpowiedzialni="Jan Nowak" Rozchodowano="0" Przychodowano="0" Cena="300" Zmiana="false" id_ispoz="7" poz="2" />
    <Usuniete DBID="99" />
  </Arkusz>
</root>
